/*
 * Builds deposit, share, member, locker, charge and cash or bank voucher reports as SQL text in a
 * StringBuilder, and returns the DataSet that ParamsReport gives for that text and parameter list.
 * Most methods follow the same steps. DateParams seeds the list for the @FromDate and @ToDate
 * placeholders. A select list is appended, joined on TransId to the general-info and
 * voucher-number tables. InFilter then appends optional column filters to the where clause, using
 * the same list, and the batch ends with group by or order by. When IsSummary(ReportType) is true,
 * the select list and the closing clause are swapped together. The three voucher reports share one
 * private builder that differs only by transaction type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region Deposits, shares and members
        /// <summary>
        /// Detail rows are dated by the account's OpenDate, not by the voucher date in g.Date, so
        /// the range selects accounts opened in the period.
        /// </summary>
        public DataSet RetriveDepositsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Members, bool SMembers, string DepositType, bool SDepositType, string Directors, bool SDirectors, string OperativeType, bool SOperativeType, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // The summary select holds only g.AccountId and aggregates, which is what lets the
            // later group by g.AccountId be valid. Change this select and that clause together.
            if (IsSummary(ReportType))
                sb.AppendLine(" select dbo.GetNameById(g.AccountId)[Deposit Type],count(*)[No Of Accounts],sum(dn.Amount)[Deposit Amount],sum(dn.MaturityAmount)[Maturity Amount] ");
            else
                sb.AppendLine(" select a.OpenDate[Open Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(g.AccountId)[Deposit Type],dbo.GetNameById(a.AccountNo)[Account No],dbo.GetNameById(dd.MemberNo)[Member No],dbo.GetNameById(dd.MemberName)Customer,dbo.GetNameById(a.Director)Director,dbo.GetNameById(a.OperativeType)[Operative Type],dn.Amount[Deposit Amount],dbo.GetNameById(dn.InterestRate)[Interest Rate],dn.PeriodYear,dn.PeriodMonths,dn.PeriodDays,dn.MaturityDate[Maturity Date],dn.MaturityAmount[Maturity Amount] ");
            sb.AppendLine(" from [13001_DepositGeneralDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId inner join [10001_TransIDDetails] t on a.TransId=t.TransId ");
            // dd.Status=1 sits inside an inner join, so an account with no deposit-detail row of
            // status 1 drops out of both the detail and the summary report.
            sb.AppendLine(" inner join [13001_DepositDetails] dd on a.TransId=dd.TransId and dd.Status=1 inner join [13001_DepositNumberDetails] dn on a.TransId=dn.TransId ");
            sb.AppendLine(" where a.OpenDate between @FromDate and @ToDate ");
            // Each InFilter fragment is appended directly after the date condition, so it must
            // either be empty or begin with its own connector. The list passed in is the one
            // ParamsReport later receives, so any parameters the fragments refer to travel with
            // the query.
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("dd.MemberNo", Members, SMembers, prms) + InFilter("g.AccountId", DepositType, SDepositType, prms) + InFilter("a.Director", Directors, SDirectors, prms) + InFilter("a.OperativeType", OperativeType, SOperativeType, prms));
            // The summary output has no order by. count(*) counts joined rows, so a deposit with
            // two number-detail rows counts twice.
            sb.AppendLine(IsSummary(ReportType) ? " group by g.AccountId " : " order by a.OpenDate ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveAccountsClosingReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            if (IsSummary(ReportType))
                sb.AppendLine(" select dbo.GetNameById(c.AccountType)[Account Type],count(*)[No Of Accounts],sum(c.BalanceAmount)[Balance Amount],sum(c.NetinterestPayable)[Net Interest Payable],sum(c.PreClosingCharges)[PreClosing Charges],sum(c.TotalAmount)[Total Amount] ");
            else
                sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(c.AccountType)[Account Type],dbo.GetNameById(c.AccountNo)[Account No],dbo.GetNameById(c.MembershipNo)[Member No],dbo.GetNameById(c.Customer)Customer,c.DepositeDate[Deposit Date],c.MaturityDate[Maturity Date],c.BalanceAmount[Balance Amount],c.InterestRate[Interest Rate],c.CalculatedInt[Calculated Interest],c.NetinterestPayable[Net Interest Payable],c.PreClosingCharges[PreClosing Charges],c.TotalAmount[Total Amount] ");
            sb.AppendLine(" from [13001_AccountClosingDetails] c inner join [10001_GeneralInfoDetails] g on g.TransId=c.TransId inner join [10001_TransIDDetails] t on t.TransId=c.TransId ");
            // Here the range applies to the closing voucher's date g.Date, and the only optional
            // filter is branch.
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms));
            sb.AppendLine(IsSummary(ReportType) ? " group by c.AccountType " : " order by g.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Accounts opened and accounts closed between the dates; IsSingle lists each account,
        /// otherwise counts per account type.
        /// </summary>
        public DataSet RetriveAccountsOpendAndClosedReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string AccountType, bool SAccountType, bool IsSingle)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // The temporary table #oc holds every status row opened or closed in the range. The
            // summary pass below can then count openings and closings separately from a single
            // source.
            sb.AppendLine(" select g.Branch,g.AccountId,ac.AccountNo,ac.Date,ac.Status,ac.ClosingDate into #oc from [13001_AccountStatusDetails] ac inner join [10001_GeneralInfoDetails] g on g.TransId=ac.TransId ");
            // A row qualifies if either its opening date or its closing date falls in the range.
            // An account opened before FromDate and closed inside the range is therefore included.
            sb.AppendLine(" where (ac.Date between @FromDate and @ToDate or ac.ClosingDate between @FromDate and @ToDate) " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("g.AccountId", AccountType, SAccountType, prms));
            // Single mode shows a Closed On date only when Status is 0. Summary mode re-tests each
            // date against the range, so an account opened earlier but closed in the period adds 1
            // to Closed and 0 to Opened.
            if (IsSingle)
                sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(AccountId)[Account Type],dbo.GetNameById(AccountNo)[Account No],Date[Opened On],case when Status=0 then ClosingDate end [Closed On] from #oc order by Date ");
            else
                sb.AppendLine(" select dbo.GetNameById(AccountId)[Account Type],sum(case when Date between @FromDate and @ToDate then 1 else 0 end)[Opened],sum(case when Status=0 and ClosingDate between @FromDate and @ToDate then 1 else 0 end)[Closed] from #oc group by AccountId order by 1 ");
            // The drop ends the same batch that created #oc. Without it, a later select into #oc
            // in the same session would fail because the table already exists.
            sb.AppendLine(" drop table #oc ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// The ROI and interest figures are read as stored. The header table adds the period each
        /// calculation covered.
        /// </summary>
        public DataSet RetriveInterestCalculationsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string AccountType, bool SAccountType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(i.AccountType)[Account Type],dbo.GetNameById(i.AccountNo)[Account No],dbo.GetNameById(i.Customer)Customer, ");
            sb.AppendLine(" h.FromDate[From Date],h.ToDate[To Date],i.ROI,i.Interest,i.AddInterest[Add Interest],i.RoundOffAmount[RoundOff Amount],i.NetInterest[Net Interest],i.LICDate ");
            sb.AppendLine(" from [13001_InterestCalculationDetails] i inner join [13001_InterestCalculationHeaderDetails] h on h.TransId=i.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=i.TransId inner join [10001_TransIDDetails] t on t.TransId=i.TransId ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("i.AccountType", AccountType, SAccountType, prms));
            // Rows are ordered by the stored AccountNo id, not by the displayed name.
            sb.AppendLine(" order by g.Date,i.AccountNo ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveShareClosingReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(s.MemberNo)[Member No],s.CustomerCode[Customer Code],dbo.GetNameById(s.CustomerName)Customer,dbo.GetNameById(s.Category)Category, ");
            sb.AppendLine(" s.AvailableShares[Available Shares],s.WithdrawShares[Withdraw Shares],s.ShareValue[Share Value],dbo.GetNameById(s.PostAccount)[Post Account] ");
            sb.AppendLine(" from [13001_ShareClosingDetails] s inner join [10001_GeneralInfoDetails] g on g.TransId=s.TransId inner join [10001_TransIDDetails] t on t.TransId=s.TransId ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + " order by g.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveShareDividendReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(h.FinancialYear)[Financial Year],dbo.GetNameById(d.MemberShipNo)[Member No],d.CustomerCode[Customer Code],dbo.GetNameById(d.CustomerName)Customer, ");
            sb.AppendLine(" dbo.GetNameById(d.Category)Category,d.ShareAmount[Share Amount],d.[Dividend %],d.DividendAmount[Dividend Amount],dbo.GetNameById(d.PostAccount)[Post Account] ");
            sb.AppendLine(" from [130001_ShareDividendDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId ");
            // The header is left-joined, so a dividend row without a header still appears, with a
            // null Financial Year.
            sb.AppendLine(" left join [130001_SharesDividendGeneralDetails] h on h.TransId=d.TransId ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + " order by g.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveCustomerCreationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Members, bool SMembers)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select m.PurchaseDate[Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(m.MemberShipNo)[Member No],m.CustomerCode[Customer Code],m.Salutation,m.Name, ");
            sb.AppendLine(" dbo.GetNameById(m.CustomerType)[Customer Type],dbo.GetNameById(m.Category)Category,dbo.GetNameById(m.Director)Director,ad.Address1,ad.Address2,dbo.GetNameById(ad.City)City,ad.Mobile1 ");
            sb.AppendLine(" from [130001_MemberShipDetails] m inner join [10001_GeneralInfoDetails] g on g.TransId=m.TransId inner join [10001_TransIDDetails] t on t.TransId=m.TransId ");
            // Addresses are matched on MasterName equal to g.AccountId. A member with no address
            // still appears with null address columns, and one with several address rows appears
            // once per row.
            sb.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=g.AccountId ");
            sb.AppendLine(" where m.PurchaseDate between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("m.MemberShipNo", Members, SMembers, prms) + " order by m.PurchaseDate ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Account ledger of one account number (or of all accounts of the type): an opening row
        /// before FromDate, then each entry with its running balance.
        /// </summary>
        public DataSet RetriveCustomerLedgerReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string AccountNo, string AccountType, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // The filter text is built once and reused in both halves of the ledger query, so both
            // halves filter identically. Each InFilter call is made only once, so whatever it adds
            // to prms is added once.
            string filters = InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.AccountNo", AccountNo, false, prms) + InFilter("l.Account", AccountType, false, prms);
            StringBuilder sb = new StringBuilder();
            // The opening row nets all entries before FromDate for each account. For example,
            // debits of 500 and credits of 800 give -300, shown as Debit 0 and Credit 300. rnk 0
            // places it before the period's entries.
            sb.AppendLine(" select @FromDate Date,'' [VNo],l.AccountNo,l.Account,'Opening Balance' narration,case when sum(l.Debit-l.Credit)>0 then sum(l.Debit-l.Credit) else 0 end Debit,case when sum(l.Debit-l.Credit)<0 then -sum(l.Debit-l.Credit) else 0 end Credit,0 rnk ");
            // The into clause on the first select creates #cl from the whole union all. An account
            // with no entries before FromDate gets no opening row, so its balance starts from its
            // first entry in the period.
            sb.AppendLine(" into #cl from [13001_AccountLedgerDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId where l.Date<@FromDate " + filters + " group by l.AccountNo,l.Account ");
            // Period entries get rnk 1, so they sort after the opening row even though that row is
            // dated at FromDate itself.
            sb.AppendLine(" union all select l.Date,t.VSeries+' '+cast(t.VNumber as varchar(10)),l.AccountNo,l.Account,l.narration,l.Debit,l.Credit,1 from [13001_AccountLedgerDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join [10001_TransIDDetails] t on t.TransId=l.TransId ");
            sb.AppendLine(" where l.Date between @FromDate and @ToDate " + filters);
            // The running balance sums Debit minus Credit within each account, in rnk then date
            // order. Continuing the example, an opening of -300 followed by a debit of 100 shows a
            // balance of -200.
            sb.AppendLine(" select Date,VNo,dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(Account)[Account Type],narration Narration,Debit,Credit,sum(Debit-Credit) over(partition by AccountNo order by rnk,Date rows unbounded preceding)Balance from #cl order by AccountNo,rnk,Date ");
            sb.AppendLine(" drop table #cl ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveAuditSummaryReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // Vouchers are grouped by menu name, or by the raw TransType when no menu matches. A
            // voucher with no audit row counts as Not Audited, because its missing status is
            // treated as 0.
            sb.AppendLine(" select isnull(mn.MenuName,t.TransType)[Transaction],count(*)[Vouchers],sum(case when isnull(au.Status,0)=1 then 1 else 0 end)[Audited],sum(case when isnull(au.Status,0)=1 then 0 else 1 end)[Not Audited] ");
            sb.AppendLine(" from [10001_TransIDDetails] t inner join [10001_GeneralInfoDetails] g on g.TransId=t.TransId left join [10001_AuditStatusDetails] au on au.TransId=t.TransId left join MenuItemDetails mn on mn.MenuId=t.TransType ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + " group by isnull(mn.MenuName,t.TransType) order by 1 ");
            return ParamsReport(sb, prms);
        }
        #endregion

        #region Lockers and charges
        /// <summary>
        /// The locker and charge reports take only the date range; no branch or other filter is
        /// applied.
        /// </summary>
        public DataSet RetriveLockerAllotmentReport(DateTime FromDate, DateTime Todate)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select la.LockerOpenDate[Open Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(la.MemberNo)[Member No],dbo.GetNameById(la.MemberName)[Member Name],dbo.GetNameById(la.AccountNo)[Account No], ");
            sb.AppendLine(" dbo.GetNameById(la.LockerType)[Locker Type],dbo.GetNameById(la.LockerNo)[Locker No],la.RentPerDay[Rent Per Day],la.DueDate[Due Date],la.KeyNo1[Key No1],la.KeyNo2[Key No2],la.LastCalDate[Last Cal Date],la.PendingAmount[Pending Amount] ");
            sb.AppendLine(" from [13001_LockerAllotmentDetails] la inner join [10001_GeneralInfoDetails] g on g.TransId=la.TransId inner join [10001_TransIDDetails] t on t.TransId=la.TransId ");
            sb.AppendLine(" where la.LockerOpenDate between @FromDate and @ToDate order by la.LockerOpenDate ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveLockerAccessReport(DateTime FromDate, DateTime Todate)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(a.AccountNo)[Account No],dbo.GetNameById(la.MemberName)[Member Name],dbo.GetNameById(la.LockerNo)[Locker No], ");
            sb.AppendLine(" a.Accesstype[Access Type],a.Accessby[Access By],a.Fromtime[From Time],a.ToTime[To Time] ");
            sb.AppendLine(" from [13001_LockerAccessDetails] a inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId inner join [10001_TransIDDetails] t on t.TransId=a.TransId ");
            // Allotment details are left-joined on AccountNo. An access row with no allotment
            // keeps null member and locker columns, and one matching several allotments repeats
            // once per allotment.
            sb.AppendLine(" left join [13001_LockerAllotmentDetails] la on la.AccountNo=a.AccountNo ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate order by g.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Every additional charge voucher in the date range is listed with its charges account and
        /// amount.
        /// </summary>
        public DataSet RetriveAdditionalChargesReport(DateTime FromDate, DateTime Todate)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(c.AccountType)[Account Type],dbo.GetNameById(c.AccountNo)[Account No],dbo.GetNameById(c.MemberNo)[Member No],dbo.GetNameById(c.Customer)Customer, ");
            sb.AppendLine(" dbo.GetNameById(c.ChargesAccount)[Charges Account],c.Amount ");
            sb.AppendLine(" from [13001_AdditionalCharges] c inner join [10001_GeneralInfoDetails] g on g.TransId=c.TransId inner join [10001_TransIDDetails] t on t.TransId=c.TransId ");
            sb.AppendLine(" where g.Date between @FromDate and @ToDate order by g.Date ");
            return ParamsReport(sb, prms);
        }
        #endregion

        #region Cash and bank vouchers
        /// <summary>
        /// Receipt and payment vouchers of one type, as RetrivecashReceiptsReport lists them,
        /// filtered by cash or bank account; a summary report totals them per account.
        /// </summary>
        private DataSet PaymentVouchersReport(string TransType, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // The transaction type is bound as a parameter rather than written into the text, so
            // the wrappers can share one query.
            prms.Add(new SqlParameter("@TransType", TransType));
            StringBuilder sb = new StringBuilder();
            // As with the deposit report, the summary select and group by c.AccountId are paired
            // and must change together.
            if (IsSummary(ReportType))
                sb.AppendLine(" select dbo.getnamebyId(c.AccountId)[Account],count(*)[Vouchers],sum(c.Amount)[Amount] ");
            else
                sb.AppendLine(" select b.Date,a.VSeries+' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch)Branch,dbo.getnamebyId(c.AccountId)[Account],dbo.GetNameById(c.Customer)[Party],dbo.getnamebyId(e.AccountNo)+' - '+dbo.GetNameById(e.Customer)[Account No],c.Amount[Amount],b.Remarks ");
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [10001_PaymentDetails] c on b.TransId=c.TransId ");
            // The account-payment row is matched on both TransId and RowId, so it lines up with
            // its own payment line. When none matches, the Account No concatenation yields null.
            sb.AppendLine(" left join [13001_AccountPaymentDetails] e on e.TransId=c.TransId and e.RowId=c.RowId ");
            sb.AppendLine(" where a.TransType=@TransType and b.Date between @FromDate and @ToDate " + InFilter("b.Branch", Branch, SBranchs, prms) + InFilter("c.AccountId", Accounts, SAccounts, prms));
            sb.AppendLine(IsSummary(ReportType) ? " group by c.AccountId " : " order by b.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveBankReceiptsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string ReportType)
        {
            // The bank receipts, cash payments and bank payments reports are the same query,
            // differing only in the transaction type code passed here.
            return PaymentVouchersReport("230009", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, ReportType);
        }

        public DataSet RetriveCashpaymentsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string ReportType)
        {
            return PaymentVouchersReport("230010", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, ReportType);
        }

        public DataSet RetriveBankPaymentsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string ReportType)
        {
            return PaymentVouchersReport("230011", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, ReportType);
        }
        #endregion
    }
}
