/*
 * Builds the loan, deposit and member reports. Each public method writes a SQL batch into a
 * StringBuilder, collects its values as SqlParameters, and runs the batch through ParamsReport,
 * which returns the one result table inside a new DataSet. DateParams supplies @FromDate and
 * @ToDate. InFilter and SqlInParams turn comma-separated id lists into "in (@pN..)" conditions and
 * name each parameter from the current size of the list, so every filter of a query must be built
 * against that query's one prms list. Several reports start with LoanDuesQuery, which fills the
 * temporary table #dues; they then append their own select over #dues and a drop statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// Reports of the report viewer: each one turns its filters into a query whose values travel
    /// as parameters and returns its single result table in a new DataSet.
    /// </summary>
    public partial class ReportController
    {
        #region Parameters
        /// <summary>
        /// Every report ends here. The built text and the parameter array are executed together,
        /// and the returned table becomes the only table of the new DataSet.
        /// </summary>
        private DataSet ParamsReport(StringBuilder sb, List<SqlParameter> prms)
        {
            DataSet ds = new DataSet();
            DataTable dt = objTTCC.GetDataTableUsingParams(sb.ToString(), prms.ToArray());
            ds.Tables.Add(dt);
            return ds;
        }

        private static List<SqlParameter> DateParams(DateTime FromDate, DateTime ToDate)
        {
            return new List<SqlParameter> { new SqlParameter("@FromDate", FromDate.Date), new SqlParameter("@ToDate", ToDate.Date) };
        }

        /// <summary>
        /// " and Column in (@p..)" for a comma-separated, optionally quoted list; nothing when the
        /// whole list is chosen (IsAll), or the list is empty or "-1".
        /// </summary>
        private static string InFilter(string Column, string Values, bool IsAll, List<SqlParameter> prms)
        {
            // The value is trimmed of spaces and quotes before the comparison. So "'-1'" and " -1"
            // both mean no filter, and an IsAll list is never split into parameters.
            if (IsAll || string.IsNullOrEmpty(Values) || Values.Trim().Trim('\'') == "-1")
                return string.Empty;
            // The condition begins with " and ", so callers append it after a where clause that
            // already has at least one condition.
            return " and " + Column + " in (" + SqlInParams(Values, prms) + ") ";
        }

        /// <summary>
        /// "@p0,@p1,.." for a comma-separated, optionally quoted list such as '5','7','-1': one
        /// parameter each value, added to prms, so that no value becomes SQL text.
        /// </summary>
        private static string SqlInParams(string Values, List<SqlParameter> prms)
        {
            List<string> names = new List<string>();
            // Each value gets its own parameter, named after the list's current count. Example:
            // after DateParams adds two entries, "'5','7'" becomes "@p2,@p3" with the values "5"
            // and "7". A null list cannot be split, so direct callers must pass a non-null value.
            foreach (string value in Values.Split(','))
            {
                string name = "@p" + prms.Count;
                prms.Add(new SqlParameter(name, value.Trim().Trim('\'')));
                names.Add(name);
            }
            return string.Join(",", names);
        }

        private static bool IsSummary(string ReportType)
        {
            // The match is case-insensitive and looks for "Summar" anywhere in the text. It
            // catches "Summary" and "Summarized", and a null ReportType counts as a detail report.
            return ReportType != null && ReportType.IndexOf("Summar", StringComparison.OrdinalIgnoreCase) >= 0;
        }
        #endregion

        public DataSet RetrivePassBookSettingsData(Newtonsoft.Json.Linq.JObject data)
        {
            // The work is handed to objReportDataController, with the JSON object passed through
            // unchanged.
            return objReportDataController.RetrivePassBookSettingsData(data);
        }

        /// <summary>
        /// The user's number format (feature 100017, e.g. "N2"); "N2" while the feature is off.
        /// </summary>
        public string GetUserSetDecimalRoundOffValue()
        {
            // Find returns null when feature 100017 is not in FrmMainForm.lstFCDEnt. That case and
            // a disabled feature both fall back to "N2".
            FeatureConfigarationDetailEntity objFCD = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017);
            return objFCD != null && objFCD.Status ? objFCD.DefaultValue : "N2";
        }

        #region Loans
        /// <summary>
        /// The summary gives one row per loan type, with the loan count and total amount. The
        /// detail gives one row per loan voucher. In both, loans are filtered on LoanDate within
        /// the range and by the branch, type, director and member lists.
        /// </summary>
        public DataSet RetriveloanReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType, string Directors, bool SDirectors, string Members, bool SMembers, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            if (IsSummary(ReportType))
                sb.AppendLine(" select dbo.GetNameById(l.LoanType)[Loan Type],count(*)[No Of Loans],sum(l.LoanAmount)[Loan Amount] ");
            else
                sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(l.LoanType)[Loan Type],dbo.GetNameById(l.AccountNo)[Account No],dbo.GetNameById(l.MemberNo)[Member No],dbo.GetNameById(g.AccountId)[Customer],dbo.GetNameById(l.Director)Director,l.LoanAmount[Loan Amount],l.Tenure,dbo.GetNameById(l.InterestRate)[Interest Rate],l.EMI,case when ac.Status=1 then 'Active' else 'Closed' end [Status] ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join [10001_TransIDDetails] t on t.TransId=l.TransId ");
            sb.AppendLine(" left join [13001_AccountStatusDetails] ac on ac.AccountNo=l.AccountNo ");
            sb.AppendLine(" where t.TransType='230007' and l.LoanDate between @FromDate and @ToDate ");
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms) + InFilter("l.Director", Directors, SDirectors, prms) + InFilter("l.MemberNo", Members, SMembers, prms));
            // The summary select aggregates by loan type, so it must end with group by. The detail
            // rows are ordered by loan date instead.
            sb.AppendLine(IsSummary(ReportType) ? " group by l.LoanType " : " order by l.LoanDate ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Received loans are selected by voucher date. The general loan details are left-joined,
        /// so their columns can be null.
        /// </summary>
        public DataSet RetriveloanReceivedReport(DateTime FromDate, DateTime Todate, string LoanType, bool SLoanType, string Members, bool SMembers)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(l.LoanType)[Loan Type],dbo.GetNameById(r.AccountNo)[Account No],dbo.GetNameById(r.Creditor)Creditor,dbo.GetNameById(l.MemberNo)[Member No], ");
            sb.AppendLine(" l.LoanAmount[Loan Amount],l.Tenure,r.InterestRate[Interest Rate],r.LoanPercentage[Loan Percentage],r.FristEMIDate[First EMI Date],r.LoanEndDate[Loan End Date],l.EMI ");
            sb.AppendLine(" from [13001_LoanReceivedDetails] r inner join [10001_GeneralInfoDetails] g on g.TransId=r.TransId inner join [10001_TransIDDetails] t on t.TransId=r.TransId ");
            sb.AppendLine(" left join [13001_LoanGeneralDetails] l on l.TransId=r.TransId ");
            sb.AppendLine(" where t.TransType='230032' and g.Date between @FromDate and @ToDate ");
            // These conditions test columns of the left-joined l. When a type or member filter
            // applies, vouchers without a matching l row drop out.
            sb.AppendLine(InFilter("l.LoanType", LoanType, SLoanType, prms) + InFilter("l.MemberNo", Members, SMembers, prms));
            sb.AppendLine(" order by g.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// With IsSingle set, each receipt is listed by date. Without it, receipts are counted and
        /// summed per loan type (AccountType).
        /// </summary>
        public DataSet RetriveLoanReceiptsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType, bool IsSingle)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            if (IsSingle)
                sb.AppendLine(" select b.Date,a.VSeries+' '+cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch)Branch,dbo.GetNameById(c.AccountNo)[Account No],dbo.GetNameById(c.MembershipNo)+' - '+dbo.GetNameById(c.MemberName)[Member],dbo.GetNameById(c.AccountType)[Loan Type],c.Amount[Received Amount],c.AdjustedPrincipal[Adjusted Principal],c.AdjustedInterest[Adjusted Interest],c.AdjustedAddInterest[Adjusted Penal Interest],c.Balanceprinciple[Balance Principle],case when c.[Close]=1 then 'Close' else '' end [Close] ");
            else
                sb.AppendLine(" select dbo.GetNameById(c.AccountType)[Loan Type],count(*)[No Of Receipts],sum(c.Amount)[Received Amount],sum(c.AdjustedPrincipal)[Adjusted Principal],sum(c.AdjustedInterest)[Adjusted Interest],sum(c.AdjustedAddInterest)[Adjusted Penal Interest] ");
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [13001_LoanReceiptDetails] c on b.TransId=c.TransId ");
            sb.AppendLine(" where a.TransType='230015' and b.Date between @FromDate and @ToDate ");
            sb.AppendLine(InFilter("b.Branch", Branch, SBranchs, prms) + InFilter("c.AccountType", LoanType, SLoanType, prms));
            // The grouped select must end with "group by c.AccountType", so this clause is chosen
            // by the same flag as the select list.
            sb.AppendLine(IsSingle ? " order by b.Date " : " group by c.AccountType ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Additional loans are selected by their own LoanDate, and only the branch filter applies.
        /// </summary>
        public DataSet RetriveAdditionalLoansReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select d.LoanDate[Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(d.AccountNo)[Account No],dbo.GetNameById(d.Name)[Customer],dbo.GetNameById(d.AccountType)[Loan Type], ");
            sb.AppendLine(" d.EligibleAmount[Eligible Amount],d.Amount,d.Tenure,dbo.GetNameById(d.InterestRate)[Interest Rate],d.EMI,d.EMIDate[EMI Date],d.BalanceAmount[Balance Amount] ");
            sb.AppendLine(" from [13001_AdditionalLoanDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId ");
            sb.AppendLine(" where t.TransType='230014' and d.LoanDate between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms));
            sb.AppendLine(" order by d.LoanDate ");
            return ParamsReport(sb, prms);
        }

        private DataSet LoanApplicationVouchers(string TransType, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            prms.Add(new SqlParameter("@TransType", TransType));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(g.AccountId)[Account],dbo.GetNameById(g.Executive)Executive,g.BillReference[Reference],g.Remarks,a.* ");
            sb.AppendLine(" from [13001_LoanApplication] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId ");
            sb.AppendLine(" where t.TransType=@TransType and g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms));
            sb.AppendLine(" order by g.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveLoanApplicationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            // Application vouchers are type "230047". They share the query with the approval
            // report.
            return LoanApplicationVouchers("230047", FromDate, Todate, Branch, SBranchs);
        }

        public DataSet RetriveLoanApprovalReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            // Approval vouchers are type "230048", run through the same query.
            return LoanApplicationVouchers("230048", FromDate, Todate, Branch, SBranchs);
        }

        /// <summary>
        /// Rows are chosen by the reschedule record's own Date, with no voucher-type condition.
        /// </summary>
        public DataSet RetriveLoanRescheduleReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select r.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(r.LoanType)[Loan Type],dbo.GetNameById(r.AccountNo)[Account No],dbo.GetNameById(r.MemberNo)[Member No],dbo.GetNameById(r.MemberName)[Member Name], ");
            sb.AppendLine(" r.LoanAmount[Loan Amount],r.PaidAmount[Paid Amount],r.BalanceAmount[Balance Amount],r.Tenure,r.InterestRate[Interest Rate],r.EMI,r.RoundOffEMI[RoundOff EMI],r.EMIDate[EMI Date] ");
            sb.AppendLine(" from [13001_LoanRescheduleDetails] r inner join [10001_GeneralInfoDetails] g on g.TransId=r.TransId inner join [10001_TransIDDetails] t on t.TransId=r.TransId ");
            sb.AppendLine(" where r.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms));
            sb.AppendLine(" order by r.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Only closed accounts (Status=0) with a ClosingDate in the range are listed. Total
        /// Received sums every credit on the account at any date.
        /// </summary>
        public DataSet RetriveClosedLoansReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Directors, bool SDirectors)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select l.LoanDate[Loan Date],ac.ClosingDate[Closing Date],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(l.LoanType)[Loan Type],dbo.GetNameById(l.AccountNo)[Account No],dbo.GetNameById(l.MemberNo)[Member No],dbo.GetNameById(g.AccountId)Customer,dbo.GetNameById(l.Director)Director,l.LoanAmount[Loan Amount], ");
            sb.AppendLine(" isnull((select sum(Credit) from [13001_AccountLedgerDetails] al where al.AccountNo=l.AccountNo),0)[Total Received] ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join [13001_AccountStatusDetails] ac on ac.AccountNo=l.AccountNo ");
            sb.AppendLine(" where ac.Status=0 and ac.ClosingDate between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.Director", Directors, SDirectors, prms));
            sb.AppendLine(" order by ac.ClosingDate ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Active loans with their dues on ToDate: installments fallen due (months since the loan,
        /// at most the tenure) against what has been received.
        /// </summary>
        private StringBuilder LoanDuesQuery(List<SqlParameter> prms, string Filters)
        {
            // #dues gets one row per active loan dated on or before @ToDate. DueInstallments
            // counts month boundaries from LoanDate to @ToDate, capped at Tenure. Example: a loan
            // from January with ToDate in June gives 5, or 4 when Tenure is 4. EMI uses
            // RoundOffEMI when it is not null. The select returns no rows. The caller must add
            // @ToDate, build Filters on the same prms, then append a select over #dues and drop
            // it.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select l.AccountNo,l.LoanType,l.MemberNo,l.Director,g.Branch,g.AccountId,l.LoanDate,l.LoanAmount,l.Tenure,isnull(l.RoundOffEMI,l.EMI)EMI, ");
            sb.AppendLine(" case when datediff(month,l.LoanDate,@ToDate)>l.Tenure then l.Tenure when datediff(month,l.LoanDate,@ToDate)<0 then 0 else datediff(month,l.LoanDate,@ToDate) end [DueInstallments], ");
            // Received and Outstanding use the account ledger up to @ToDate. PaidPrincipal sums
            // the receipts' adjusted principal up to the same date.
            sb.AppendLine(" isnull((select sum(al.Credit) from [13001_AccountLedgerDetails] al where al.AccountNo=l.AccountNo and al.Date<=@ToDate),0)[Received], ");
            sb.AppendLine(" isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] lg on lg.TransId=lr.TransId where lr.AccountNo=l.AccountNo and lg.Date<=@ToDate),0)[PaidPrincipal], ");
            sb.AppendLine(" isnull((select sum(al.Debit-al.Credit) from [13001_AccountLedgerDetails] al where al.AccountNo=l.AccountNo and al.Date<=@ToDate),0)[Outstanding] ");
            sb.AppendLine(" into #dues from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join [13001_AccountStatusDetails] ac on ac.AccountNo=l.AccountNo ");
            sb.AppendLine(" where ac.Status=1 and l.LoanDate<=@ToDate " + Filters);
            return sb;
        }

        public DataSet RetriveEMIDueListReport(DateTime Todate, string LoanType, string Branch, bool SBranchs, string Directors, bool SDirectors)
        {
            // Only @ToDate is needed. The loan type list has no "select all" flag, so it filters
            // unless it is empty or "-1".
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("l.LoanType", LoanType, false, prms) + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.Director", Directors, SDirectors, prms));
            sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(LoanType)[Loan Type],dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(MemberNo)[Member No],dbo.GetNameById(AccountId)Customer,dbo.GetNameById(Director)Director,LoanDate[Loan Date],LoanAmount[Loan Amount],EMI, ");
            // EMI Due is DueInstallments*EMI - Received. Example: 5*1000 - 3500 = 1500 is listed,
            // while 5*1000 - 5000 = 0 is not. Only loans behind on installments appear.
            sb.AppendLine(" DueInstallments[Due Installments],DueInstallments*EMI[Due Amount],Received,DueInstallments*EMI-Received[EMI Due],Outstanding from #dues where DueInstallments*EMI-Received>0 order by LoanDate ");
            sb.AppendLine(" drop table #dues ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetrivePrincipleEMIDueListReport(DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType)
        {
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms));
            sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(LoanType)[Loan Type],dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(MemberNo)[Member No],dbo.GetNameById(AccountId)Customer,LoanDate[Loan Date],LoanAmount[Loan Amount],Tenure, ");
            // Principle Due spreads LoanAmount evenly over the tenure. Example: 12000*3/12 = 3000,
            // and with 2000 paid the row shows a due of 1000. When Tenure is 0 the whole amount is
            // due, which avoids division by zero.
            sb.AppendLine(" DueInstallments[Due Installments],case when Tenure>0 then LoanAmount*DueInstallments/Tenure else LoanAmount end [Principle Due],PaidPrincipal[Paid Principle], ");
            sb.AppendLine(" case when Tenure>0 then LoanAmount*DueInstallments/Tenure else LoanAmount end-PaidPrincipal[Principle EMI Due] from #dues ");
            // The where clause repeats the Principle Due expression, because a column alias cannot
            // be referenced in where.
            sb.AppendLine(" where case when Tenure>0 then LoanAmount*DueInstallments/Tenure else LoanAmount end-PaidPrincipal>0 order by LoanDate ");
            sb.AppendLine(" drop table #dues ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveLoanOutstandingReport(DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType)
        {
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms));
            sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(LoanType)[Loan Type],dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(MemberNo)[Member No],dbo.GetNameById(AccountId)Customer,LoanDate[Loan Date],LoanAmount[Loan Amount],Received,Outstanding ");
            // Any non-zero outstanding amount is listed, including negative balances. Rows are
            // ordered by loan type, then loan date.
            sb.AppendLine(" from #dues where Outstanding<>0 order by LoanType,LoanDate ");
            sb.AppendLine(" drop table #dues ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Overdue loans: EMI dues on ToDate with the loan's director and the customer's city.
        /// </summary>
        public DataSet RetriveODReport(DateTime FromDate, DateTime Todate, string LoanType, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            // The city filter uses the city of an address row for the customer (g.AccountId),
            // found through a subquery because no address join is made.
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@FromDate", FromDate.Date), new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("l.LoanType", LoanType, false, prms) + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.Director", Directors, SDirectors, prms)
                + InFilter("(select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=g.AccountId)", Cities, SCities, prms));
            sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(LoanType)[Loan Type],dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(AccountId)Customer,dbo.GetNameById(Director)Director, ");
            // City is looked up again per #dues row, through the stored AccountId. Over Due is the
            // same installment gap as the EMI due list.
            sb.AppendLine(" dbo.GetNameById((select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=AccountId))City,LoanDate[Loan Date],LoanAmount[Loan Amount],DueInstallments*EMI-Received[Over Due],Outstanding ");
            sb.AppendLine(" from #dues where DueInstallments*EMI-Received>0 order by Director,LoanDate ");
            sb.AppendLine(" drop table #dues ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Loans are grouped by director and city. Over Due adds only the positive installment
        /// gaps, so a loan paid ahead does not lower the group's figure.
        /// </summary>
        public DataSet RetriveGroupWiseSummaryReport(DateTime FromDate, DateTime Todate, string LoanType, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@FromDate", FromDate.Date), new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("l.LoanType", LoanType, false, prms) + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.Director", Directors, SDirectors, prms)
                + InFilter("(select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=g.AccountId)", Cities, SCities, prms));
            sb.AppendLine(" select dbo.GetNameById(Director)Director,dbo.GetNameById((select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=AccountId))City,count(*)[No Of Loans],sum(LoanAmount)[Loan Amount],sum(Received)Received,sum(Outstanding)Outstanding, ");
            sb.AppendLine(" sum(case when DueInstallments*EMI-Received>0 then DueInstallments*EMI-Received else 0 end)[Over Due] ");
            // The group by repeats the city subquery, because SQL Server does not accept a select
            // alias there. "order by 1,2" sorts by the director and city names.
            sb.AppendLine(" from #dues group by Director,(select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=AccountId) order by 1,2 ");
            sb.AppendLine(" drop table #dues ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Opening balance, loans given, receipts and closing balance per loan type (or per loan,
        /// when Type is not "All" it keeps only active or closed accounts).
        /// </summary>
        public DataSet RetriveLoanSummeryReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType, string Type)
        {
            // The ledger is left-joined, so a loan with no postings still counts in No Of Loans,
            // with zero sums through isnull. Example: 500 debited before FromDate, then 200 debit
            // and 100 credit within the range, give opening 500 and closing 600.
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select dbo.GetNameById(l.LoanType)[Loan Type],count(distinct l.AccountNo)[No Of Loans], ");
            sb.AppendLine(" isnull(sum(case when al.Date<@FromDate then al.Debit-al.Credit else 0 end),0)[Opening Balance], ");
            sb.AppendLine(" isnull(sum(case when al.Date between @FromDate and @ToDate then al.Debit else 0 end),0)[Debit], ");
            sb.AppendLine(" isnull(sum(case when al.Date between @FromDate and @ToDate then al.Credit else 0 end),0)[Credit], ");
            sb.AppendLine(" isnull(sum(case when al.Date<=@ToDate then al.Debit-al.Credit else 0 end),0)[Closing Balance] ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join [13001_AccountStatusDetails] ac on ac.AccountNo=l.AccountNo ");
            sb.AppendLine(" left join [13001_AccountLedgerDetails] al on al.AccountNo=l.AccountNo where 1=1 ");
            // Type "Active" binds @Status as true (Status=1) and "Closed" as false (Status=0). Any
            // other Type, such as "All", adds no status condition.
            if (Type == "Active" || Type == "Closed")
            {
                prms.Add(new SqlParameter("@Status", Type == "Active"));
                sb.AppendLine(" and ac.Status=@Status ");
            }
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms));
            // Each row is one loan type, ordered by its display name.
            sb.AppendLine(" group by l.LoanType order by 1 ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Non performing assets on ToDate: active loans by days since the last receipt (or the
        /// loan date): Standard up to 90, Sub Standard up to 365, Doubtful up to 1095, else Loss.
        /// ReportType groups by loan type ("Loan Type-Summarized"), by member ("Member Wise") or
        /// lists each loan.
        /// </summary>
        public DataSet RetriveNPAReport(DateTime Todate, string LoanTypeOption, string Branch, bool SBranchs, string LoanType, bool SLoanType, string ReportName, string ReportType)
        {
            // LoanTypeOption and LoanType both filter l.LoanType. When both are given, a loan must
            // be in both lists.
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@ToDate", Todate.Date) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("l.LoanType", LoanTypeOption, false, prms) + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms));
            // Days counts from the latest receipt dated up to @ToDate, or from LoanDate when there
            // is none. Only loans with a positive Outstanding reach #npa. Example: a last receipt
            // 100 days before ToDate gives Days 100, which is classed Sub Standard.
            sb.AppendLine(" select d.*,datediff(day,isnull((select max(lg.Date) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] lg on lg.TransId=lr.TransId where lr.AccountNo=d.AccountNo and lg.Date<=@ToDate),d.LoanDate),@ToDate)[Days] into #npa from #dues d where d.Outstanding>0 ");
            // The classification is computed once in #npa1, so each of the three report shapes
            // reads the same labels.
            sb.AppendLine(" select *,case when Days<=90 then 'Standard' when Days<=365 then 'Sub Standard' when Days<=1095 then 'Doubtful' else 'Loss' end [Classification] into #npa1 from #npa ");
            if (ReportType == "Loan Type-Summarized")
                sb.AppendLine(" select dbo.GetNameById(LoanType)[Loan Type],Classification,count(*)[No Of Loans],sum(Outstanding)Outstanding from #npa1 group by LoanType,Classification order by 1,2 ");
            else if (ReportType == "Member Wise")
                sb.AppendLine(" select dbo.GetNameById(MemberNo)[Member No],dbo.GetNameById(AccountId)Customer,Classification,count(*)[No Of Loans],sum(Outstanding)Outstanding from #npa1 group by MemberNo,AccountId,Classification order by 1 ");
            else
                sb.AppendLine(" select dbo.GetNameById(Branch)Branch,dbo.GetNameById(LoanType)[Loan Type],dbo.GetNameById(AccountNo)[Account No],dbo.GetNameById(AccountId)Customer,LoanDate[Loan Date],LoanAmount[Loan Amount],Outstanding,Days,Classification from #npa1 order by LoanType,Days desc ");
            // All three temporary tables are dropped after the chosen select, in the same batch.
            sb.AppendLine(" drop table #dues drop table #npa drop table #npa1 ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Accounts of the type with no ledger movement between the dates; Type "Loan" or
        /// "Deposit" picks the account table.
        /// </summary>
        private DataSet InactiveAccounts(bool IsLoan, DateTime FromDate, DateTime Todate, string AccountType, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            // Only accounts with Status=1 and no ledger row dated within the range are listed.
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // A loan keeps its type in LoanType and its member in the general info's AccountId; a deposit its type in
            // AccountId and its (first) member in 13001_DepositDetails.
            string type = IsLoan ? "a.LoanType" : "g.AccountId";
            string member = IsLoan ? "g.AccountId" : "(select top 1 dd.MemberName from [13001_DepositDetails] dd where dd.TransId=a.TransId order by dd.BodySerialNo)";
            StringBuilder sb = new StringBuilder();
            // The type expression is placed both in the select and in the type filter, so the two
            // always match.
            sb.AppendLine(" select dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(" + type + ")[Account Type],dbo.GetNameById(a.AccountNo)[Account No],dbo.GetNameById(a.Director)Director, ");
            sb.AppendLine(" dbo.GetNameById((select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=" + member + "))City, ");
            // Last Transaction Date is the newest posting before FromDate, and is null when the
            // account has none.
            sb.AppendLine(" (select max(al.Date) from [13001_AccountLedgerDetails] al where al.AccountNo=a.AccountNo and al.Date<@FromDate)[Last Transaction Date], ");
            // The sign follows the account kind: loans show debit minus credit, deposits credit
            // minus debit. Either way, a normal balance comes out positive.
            sb.AppendLine(" isnull((select sum(" + (IsLoan ? "al.Debit-al.Credit" : "al.Credit-al.Debit") + ") from [13001_AccountLedgerDetails] al where al.AccountNo=a.AccountNo and al.Date<=@ToDate),0)Balance ");
            sb.AppendLine(IsLoan ? " from [13001_LoanGeneralDetails] a " : " from [13001_DepositGeneralDetails] a ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId inner join [13001_AccountStatusDetails] ac on ac.AccountNo=a.AccountNo ");
            sb.AppendLine(" where ac.Status=1 and not exists(select 1 from [13001_AccountLedgerDetails] al where al.AccountNo=a.AccountNo and al.Date between @FromDate and @ToDate) ");
            // The account type list has no "select all" flag, so it filters unless it is empty or
            // "-1".
            sb.AppendLine(InFilter(type, AccountType, false, prms) + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("a.Director", Directors, SDirectors, prms));
            sb.AppendLine(InFilter("(select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=" + member + ")", Cities, SCities, prms));
            sb.AppendLine(" order by 1,2 ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveInactivityLoanReport(DateTime FromDate, DateTime Todate, string LoanType, string Type, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            // Loan inactivity passes IsLoan as true, so loan accounts and LoanType are used.
            return InactiveAccounts(true, FromDate, Todate, LoanType, Branch, SBranchs, Directors, SDirectors, Cities, SCities);
        }

        public DataSet RetriveInactivityDepositReport(DateTime FromDate, DateTime Todate, string DepositType, string Type, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            // Deposit inactivity passes IsLoan as false, which reads the deposit tables, with the
            // type in g.AccountId.
            return InactiveAccounts(false, FromDate, Todate, DepositType, Branch, SBranchs, Directors, SDirectors, Cities, SCities);
        }

        /// <summary>
        /// Members with no share, loan or deposit movement between the dates.
        /// </summary>
        public DataSet RetriveInactivityMembersReports(DateTime FromDate, DateTime Todate, string Type, string Branch, bool SBranchs, string Directors, bool SDirectors, string Cities, bool SCities)
        {
            // A member is listed only if they joined (PurchaseDate) by ToDate and have no share
            // posting and no account posting under their membership number within the range.
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(m.MemberShipNo)[Member No],m.CustomerCode[Customer Code],m.Name,dbo.GetNameById(m.Director)Director,dbo.GetNameById(m.Category)Category, ");
            // Last Share Transaction is the newest share posting before FromDate, and is null when
            // there is none.
            sb.AppendLine(" (select max(sl.Date) from [13001_SharesLedgerDetails] sl where sl.MemberShipNo=m.MemberShipNo and sl.Date<@FromDate)[Last Share Transaction] ");
            sb.AppendLine(" from [130001_MemberShipDetails] m inner join [10001_GeneralInfoDetails] g on g.TransId=m.TransId ");
            sb.AppendLine(" where m.PurchaseDate<=@ToDate and not exists(select 1 from [13001_SharesLedgerDetails] sl where sl.MemberShipNo=m.MemberShipNo and sl.Date between @FromDate and @ToDate) ");
            sb.AppendLine(" and not exists(select 1 from [13001_AccountLedgerDetails] al where al.Customer=m.MemberShipNo and al.Date between @FromDate and @ToDate) ");
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("m.Director", Directors, SDirectors, prms));
            sb.AppendLine(InFilter("(select top 1 ad.City from [10001_AddressInfoDetails] ad where ad.MasterName=g.AccountId)", Cities, SCities, prms));
            sb.AppendLine(" order by m.Name ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Multiple loan receipts per village (GI account) and director, as in
        /// RetriveMUltipleLoanReceiptsReport, summed per loan type or for the chosen one.
        /// </summary>
        public DataSet RetriveMultipleLoansSummaryReport(DateTime FromDate, DateTime Todate, string Directors, bool SDirectors, string Villages, bool SVillages, string LoanType)
        {
            // Receipts of type "230017" are summed per village, director and loan type. The loan
            // type has no "select all" flag, so it filters unless it is empty or "-1".
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select dbo.GetNameById(b.AccountId)[Village],dbo.GetNameById(b.Executive)[Director],dbo.GetNameById(c.AccountType)[Loan Type],count(*)[No Of Receipts], ");
            sb.AppendLine(" sum(c.Amount)[Received Amount],sum(c.AdjustedPrincipal)[Adjusted Principal],sum(c.AdjustedInterest)[Adjusted Interest],sum(c.AdjustedAddInterest)[Adjusted Penal Interest] ");
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [13001_LoanReceiptDetails] c on b.TransId=c.TransId ");
            sb.AppendLine(" where a.TransType='230017' and b.Date between @FromDate and @ToDate ");
            sb.AppendLine(InFilter("b.Executive", Directors, SDirectors, prms) + InFilter("b.AccountId", Villages, SVillages, prms) + InFilter("c.AccountType", LoanType, false, prms));
            // The grouping columns match the non-aggregated select columns. "order by 1,2" sorts
            // by village and director names.
            sb.AppendLine(" group by b.AccountId,b.Executive,c.AccountType order by 1,2 ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// This report lists receipts of both types, "230015" and "230017", grouped by member
        /// through the ordering on MembershipNo and then date.
        /// </summary>
        public DataSet RetriveMemberwiseDetailedReceiptReport(DateTime FromDate, DateTime Todate, string Directors, bool SDirectors, string Villages, bool SVillages)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select dbo.GetNameById(c.MembershipNo)[Member No],dbo.GetNameById(c.MemberName)[Member Name],b.Date,a.VSeries+' '+cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Village],dbo.GetNameById(b.Executive)[Director], ");
            sb.AppendLine(" dbo.GetNameById(c.AccountNo)[Account No],dbo.GetNameById(c.AccountType)[Loan Type],c.Amount[Received Amount],c.AdjustedPrincipal[Adjusted Principal],c.AdjustedInterest[Adjusted Interest],c.AdjustedAddInterest[Adjusted Penal Interest],c.Balanceprinciple[Balance Principle] ");
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [13001_LoanReceiptDetails] c on b.TransId=c.TransId ");
            sb.AppendLine(" where a.TransType in ('230015','230017') and b.Date between @FromDate and @ToDate " + InFilter("b.Executive", Directors, SDirectors, prms) + InFilter("b.AccountId", Villages, SVillages, prms));
            sb.AppendLine(" order by c.MembershipNo,b.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Demand (installments fallen due by ToDate less what was received before the month) and
        /// collection (received within the month of ToDate) per active loan.
        /// </summary>
        public async Task<DataSet> RetriveDemandCollectionBookReport(DateTime Todate, string Branch, bool SBranchs, string LoanType, bool SLoanType)
        {
            // monthStart is the first day of Todate's month. For example, a ToDate on the 20th
            // gives the 1st of that month, and this date splits demand from collection.
            DateTime monthStart = new DateTime(Todate.Year, Todate.Month, 1);
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@ToDate", Todate.Date), new SqlParameter("@MonthStart", monthStart) };
            StringBuilder sb = LoanDuesQuery(prms, InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("l.LoanType", LoanType, SLoanType, prms));
            sb.AppendLine(" select dbo.GetNameById(d.Branch)Branch,dbo.GetNameById(d.LoanType)[Loan Type],dbo.GetNameById(d.AccountNo)[Account No],dbo.GetNameById(d.AccountId)Customer,d.EMI, ");
            // Demand is the installments due by ToDate less what was received before monthStart.
            // Example: 6*1000 - 4000 = 2000. Collection sums credits from monthStart through
            // ToDate.
            sb.AppendLine(" d.DueInstallments*d.EMI-isnull((select sum(al.Credit) from [13001_AccountLedgerDetails] al where al.AccountNo=d.AccountNo and al.Date<@MonthStart),0)[Demand], ");
            sb.AppendLine(" isnull((select sum(al.Credit) from [13001_AccountLedgerDetails] al where al.AccountNo=d.AccountNo and al.Date between @MonthStart and @ToDate),0)[Collection],d.Outstanding ");
            sb.AppendLine(" from #dues d order by d.LoanType,d.AccountNo ");
            sb.AppendLine(" drop table #dues ");
            // The blocking query runs on a thread-pool thread through Task.Run, and the awaited
            // result is the same DataSet that ParamsReport builds.
            return await Task.Run(() => ParamsReport(sb, prms));
        }
        #endregion
    }
}
