/*
 * Builds the SQL for the opening balance, loan receipt, receipt and payment, credit and debit
 * note, and journal reports, runs it, and returns the rows as a DataSet. Each method starts from a
 * fixed select over the transaction id, general info and detail tables. It then appends one "and
 * ... in (...)" clause for each dimension filter that is switched on. A filter is skipped when its
 * value is "-1", and for most filters also when its paired Boolean flag is true. Most paths run
 * the finished text through objTC.GetDataTableUsingQry; the opening balance listing goes to
 * objReportDataController with a JSON header, and the ledger-based opening query runs through
 * objTTCC with parameters. The methods share only these fields and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TestWebApi;
using Entities;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region OpeningBlances
        /// <summary>
        /// Lists opening balance entries whose date lies between FromDate and ToDate, with both
        /// ends included by BETWEEN. Each Boolean paired with a filter string means "all selected"
        /// and drops that filter when true. For example, SBrachs=false and Branch="12,15" add "and
        /// b.branch in (...)" with SafeInList("12,15") inside the brackets, while SBrachs=true or
        /// Branch="-1" add nothing.
        /// </summary>
        public DataSet RetriveOpeningBalancesReport(DateTime FromDate, DateTime ToDate, String Branch, Boolean SBrachs, String Acct, Boolean SAccounts, String currency, Boolean sCurrency,
        String executive, Boolean sExecutive, String division, Boolean sDivision, String department, Boolean sDepart, String project, Boolean sProject, String profitCenter, Boolean sPC, String costCenter, Boolean sCC)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select b.Date,");
            // VNo is the voucher series, a space, and the number cast to varchar(10); series OB
            // and number 42 give "OB 42".
            sb.AppendLine("a.VSeries + ' '+");
            // Stored ids for branch, account, currency, executive and the segment columns are
            // turned into display names by dbo.GetNameById inside the query, so callers receive
            // names, not ids.
            sb.AppendLine(" cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,dbo.GetNameById(c.Account)Account,c.Debit, c.Credit, c.BillNo, c.BillDate, dbo.GetNameById(b.Currency)Currency, dbo.GetNameById(b.Executive)Executive, b.BillReference,dbo.getnamebyId(d.Department) Department, dbo.getnamebyId(d.Division) Division, dbo.getnamebyId(d.Project) Project, dbo.getnamebyId(d.ProfitCenter) ProfitCenter, dbo.getnamebyId(d.CostCenter) CostCenter, e.Comment1, e.Comment2, e.Comment3, e.Comment4, e.Comment5, b.Remarks");
            // Segments and comments are joined on both TransId and RowId, so each opening balance
            // line picks up only its own segment and comment row. Because these are inner joins, a
            // line that lacks either row does not appear in the report.
            sb.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId inner JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId inner join [10001_SegmentsDetails] d on a.TransId=d.TransId and d.RowId=c.RowId inner join[10001_CommentsDetails] e on a.TransId = e.TransId  and e.RowId=c.RowId ");
            // Only rows with transaction type '210008' are taken. Both dates are written as
            // MM-dd-yyyy text literals, and BETWEEN includes the from day and the to day.
            sb.AppendLine("  where a.TransType='210008' and  b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + ToDate.ToString("MM-dd-yyyy") + "'");
            // Every appended filter line begins with "and", so it depends on the where clause
            // above already being open; the newline from AppendLine keeps each keyword apart from
            // the text before it.
            if (SBrachs == false && Branch != "-1")
            {
                sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");
            }
            if (SAccounts == false && Acct != "-1")
            {
                sb.AppendLine("and c.Account in (" + SafeInList(Acct) + ")");
            }
            if (sCurrency == false && currency != "-1")
            {
                sb.AppendLine("and b.Currency in (" + SafeInList(currency) + ")");
            }
            if (sExecutive == false && executive != "-1")
            {
                sb.AppendLine("and b.Executive in (" + SafeInList(executive) + ")");
            }
            if (sDivision == false && division != "-1")
            {
                sb.AppendLine("and d.Division in (" + SafeInList(division) + ")");
            }
            if (sDepart == false && department != "-1")
            {
                sb.AppendLine("and d.Department in(" + SafeInList(department) + ")");
            }
            if (sProject == false && project != "-1")
            {
                sb.AppendLine("and d.Project in(" + SafeInList(project) + ")");
            }
            if (sPC == false && profitCenter != "-1")
            {
                sb.AppendLine("and d.ProfitCenter in (" + SafeInList(profitCenter) + ")");
            }
            if (sCC == false && costCenter != "-1")
            {
                sb.AppendLine("and d.CostCenter in (" + SafeInList(costCenter) + ")");
            }
            // The finished SQL text goes to objTC as a single query, and its result table becomes
            // the only table in the returned DataSet.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// ReportType chooses one of two paths. "Opening Balance Listing" packs the name, dates and
        /// filters into a header for objReportDataController. Any other value runs a ledger query
        /// that sums entries dated before FromDate into a running balance.
        /// </summary>
        public DataSet RetriveNewOpeningBalancesReport(string ReportName, DateTime FromDate, DateTime ToDate, String Branch, Boolean SBrachs, String Acct, Boolean SAccounts, String currency,
            Boolean sCurrency,String executive, Boolean sExecutive, String division, Boolean sDivision, String department, Boolean sDepart, String project, Boolean sProject, String profitCenter,
            Boolean sPC, String costCenter, Boolean sCC, String ReportType)
        {
            DataSet ds = new DataSet();
            // ReportDataEntity carries the report name, both dates as MM-dd-yyyy strings, and
            // Option1 to Option9 for the nine filters.
            ReportDataEntity objReportDataEntity = new ReportDataEntity();
            if (ReportType == "Opening Balance Listing")
            {
                objReportDataEntity.ReportName = ReportName;
                objReportDataEntity.FromDate = FromDate.ToString("MM-dd-yyyy");
                objReportDataEntity.ToDate = ToDate.ToString("MM-dd-yyyy");
                // Option1 to Option9 follow a fixed order: branch, account, currency, executive,
                // division, department, project, profit center, cost center. A filter that is
                // switched off is sent as an empty string rather than left unset, so every option
                // is filled before serialization.
                if (SBrachs == false && Branch != "-1")
                {
                    objReportDataEntity.Option1 = Branch;
                }
                else
                {
                    objReportDataEntity.Option1 = "";
                }
                if (SAccounts == false && Acct != "-1")
                {
                    objReportDataEntity.Option2 = Acct;
                }
                else
                {
                    objReportDataEntity.Option2 = "";
                }
                if (sCurrency == false && currency != "-1")
                {
                    objReportDataEntity.Option3 = currency;
                }
                else
                {
                    objReportDataEntity.Option3 = "";
                }
                if (sExecutive == false && executive != "-1")
                {
                    objReportDataEntity.Option4 = executive;
                }
                else
                {
                    objReportDataEntity.Option4 = "";
                }
                if (sDivision == false && division != "-1")
                {
                    objReportDataEntity.Option5 = division;
                }
                else
                {
                    objReportDataEntity.Option5 = "";
                }
                if (sDepart == false && department != "-1")
                {
                    objReportDataEntity.Option6 = department;
                }
                else
                {
                    objReportDataEntity.Option6 = "";
                }
                if (sProject == false && project != "-1")
                {
                    objReportDataEntity.Option7 = project;
                }
                else
                {
                    objReportDataEntity.Option7 = "";
                }
                if (sPC == false && profitCenter != "-1")
                {
                    objReportDataEntity.Option8 = profitCenter;
                }
                else
                {
                    objReportDataEntity.Option8 = "";
                }
                if (sCC == false && costCenter != "-1")
                {
                    objReportDataEntity.Option9 = costCenter;
                }
                else
                {
                    objReportDataEntity.Option9 = "";
                }
                // The entity is serialized to a JSON string and stored as the value of a "Header"
                // property, so the header reaches RetriveReportData as a string inside the object,
                // not as a nested object.
                JObject jdatareport = new Newtonsoft.Json.Linq.JObject();
                jdatareport.Add("Header", JsonConvert.SerializeObject(objReportDataEntity));
                // ds is replaced by the DataSet that RetriveReportData returns; the empty one
                // created at the top is not used on this path.
                ds = objReportDataController.RetriveReportData(jdatareport);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // @FromDate carries only the date part of FromDate, so a time of day on the input
                // does not move the cutoff. InFilter receives this same list, so any parameters it
                // adds are sent with this command.
                List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@FromDate", FromDate.Date) };
                #region OpeningBalanceListing
                // The first step copies ledger rows into #temp1. Rows are grouped per date,
                // voucher, branch, currency, account, contra account, instrument, remarks and
                // narration, and debit, credit and their difference are summed for each group.
                sb.AppendLine(" select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo]       ");
                sb.AppendLine(" ,g.branch[Branch], g.Currency\t\t\t\t\t\t\t\t\t\t\t\t       ");
                sb.AppendLine(" , l.Account account, dbo.getnamebyid(l.ContraAccount) \t\t\t\t\t \t       ");
                sb.AppendLine(" contraAccount,sum(isnull(l.debit, 0)) Debit,sum(isnull(l.credit, 0)) credit  \t   ");
                sb.AppendLine(" ,sum(((isnull(l.debit, 0)) - (isnull(l.credit, 0)))) Balance\t\t\t\t       ");
                sb.AppendLine(" ,InstrumentNo, ''InstrumentDetails, \t\t \t\t\t\t\t\t\t\t       ");
                sb.AppendLine(" l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, \t\t\t  \t   ");
                // rnk orders rows by date, then by InDate (the ledger date when InDate is null),
                // then rows of type '210008' before all others, then by contra account. It drives
                // both the running balance and the final sort.
                sb.AppendLine(" ROW_NUMBER() over(order by l.date,isnull(InDate,l.date),\t\t\t\t\t       ");
                sb.AppendLine(" (case when(t.TransType = '210008') then 0 else  \t\t\t\t\t\t\t       ");
                sb.AppendLine(" 1 end),Contraaccount) as rnk \t\t\t\t\t\t\t\t\t\t\t\t  \t   ");
                // bodyserialno repeats the same 0 or 1 split by transaction type, so the order by
                // below can put type '210008' rows first within a date.
                sb.AppendLine(" ,case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno] \t\t  \t   ");
                sb.AppendLine(" into #temp1   from[10001_LedgerDetails] l \t\t\t\t\t\t\t\t\t       ");
                sb.AppendLine(" inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId \t\t\t       ");
                sb.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = l.TransId \t\t\t\t  \t   ");
                // Only ledger rows dated strictly before the from date are kept. Account '999999'
                // is excluded, and rows whose debit plus credit is zero are dropped.
                sb.AppendLine(" where l.date< @FromDate and Account<>'999999'\t\t\t\t\t\t\t       ");
                sb.AppendLine(" and(l.debit + l.credit) <> 0                                                      ");
                // All nine filters are built in one expression. InFilter gets the column, the
                // filter text, its select-all flag and the parameter list, and whatever text it
                // returns is appended to the where clause before the group by.
                sb.AppendLine(InFilter("g.Branch", Branch, SBrachs, prms) + InFilter("l.Account", Acct, SAccounts, prms) + InFilter("g.Currency", currency, sCurrency, prms) + InFilter("g.Executive", executive, sExecutive, prms) + InFilter("l.Division", division, sDivision, prms)
                    + InFilter("l.Department", department, sDepart, prms) + InFilter("l.Project", project, sProject, prms) + InFilter("l.ProfitCenter", profitCenter, sPC, prms) + InFilter("l.CostCenter", costCenter, sCC, prms));
                sb.AppendLine(" group by l.date,t.VSeries,t.VNumber, g.branch, g.Currency, l.Account\t\t  \t   ");
                sb.AppendLine(" ,l.ContraAccount,InstrumentNo,InstrumentDate\t\t\t\t\t\t\t\t       ");
                sb.AppendLine(" , g.Remarks, l.Narration,t.TransType,InDate \t\t\t\t\t\t\t\t  \t   ");
                // The output order comes from rnk in the last select, not from this order by.
                sb.AppendLine(" order by date,[bodyserialno] \t\t\t\t\t\t\t\t\t\t\t\t       ");
                // #temp2 resolves ids to names and computes the running balance. BodySerialNo and
                // ord are fixed at 0 here and are not carried into the final select.
                sb.AppendLine(" select Date[Date], VNo, dbo.getnamebyid(branch) Branch\t\t\t\t\t\t       ");
                sb.AppendLine(" ,dbo.getnamebyid(Currency) Currency,dbo.GetNameById(account)[Account]\t\t       ");
                sb.AppendLine(" ,(ContraAccount) [Contra Account],  \t\t\t\t\t\t\t\t\t\t       ");
                // Balance becomes a running total ordered by rnk. For example, groups whose debit
                // minus credit are 100 and then -250 give running values of 100 and then -150.
                sb.AppendLine(" Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] \t\t\t\t\t  \t   ");
                // InstrumentDate is shown in style 105 (dd-mm-yyyy) only when the instrument
                // number is not empty. A null or empty instrument number yields an empty string.
                sb.AppendLine(" ,isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' \t  \t   ");
                sb.AppendLine(" then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate]       ");
                sb.AppendLine(" ,ISNULL(InstrumentDetails,'')[Instrument Details],\t\t\t\t\t\t\t       ");
                sb.AppendLine(" isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk \t\t\t\t\t");
                sb.AppendLine(" into #temp2 \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                sb.AppendLine(" from #temp1 t  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" select Date,VNo, Branch,Currency,[Account],[Contra Account],  \t\t\t\t\t\t");
                // The running balance is turned into text with two decimals and a side marker.
                // Positive values end in " Dr"; zero and negative values show their absolute value
                // with " Cr". Continuing the example, 100 gives "100.00 Dr", -150 gives "150.00
                // Cr", and 0 gives "0.00 Cr".
                sb.AppendLine(" Debit,Credit , case when Balance>0 then \t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' \t\t\t\t\t\t\t");
                sb.AppendLine(" else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                sb.AppendLine(" ,[Instrument No],  [InstrumentDate],[Instrument Details],Narration from #temp2 \t");
                sb.AppendLine(" order by rnk asc \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                // Both temp tables are dropped in the same batch, after the final select has
                // produced the result set.
                sb.AppendLine(" drop table #temp1 drop table #temp2 \t\t\t\t\t\t\t\t\t\t\t\t");
                // This path runs through objTTCC with the collected parameters instead of objTC,
                // so the from date reaches the server as a typed parameter rather than as text.
                DataTable dt = objTTCC.GetDataTableUsingParams(sb.ToString(), prms.ToArray());
                ds.Tables.Add(dt);
                #endregion
            }
            return ds;
        }
        #endregion

        #region LoanReceipts
        /// <summary>
        /// "Closed Loans Report" selects loan receipts whose Close flag is zero or null, together
        /// with member address columns. Any other ReportType lists every loan receipt in the date
        /// range with loan terms and instrument details from the payment row. Only branch and loan
        /// type can be filtered.
        /// </summary>
        public DataSet RetriveMultipleLoanReceiptsReport(DateTime FromDate, DateTime Todate, String Branch, Boolean SBranchs, String LoanType, Boolean sLoantype,String ReportType)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            if (ReportType == "Closed Loans Report")
            {
                sb.AppendLine("select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch ");
                sb.AppendLine("        ,dbo.getNamebyId(b.AccountId)[Village],dbo.getnamebyid(b.executive)[Director],             ");
                sb.AppendLine(" \t\tdbo.getnamebyId(c.AccountNo)[Account No]\t\t\t  \t\t\t\t\t\t\t\t\t\t");
                // Member No joins the membership number name and the member name with " - " in
                // between, each converted to nvarchar(100) first.
                sb.AppendLine(" \t\t,Convert(nvarchar(100),dbo.getnamebyId(c.MembershipNo))+' - '+convert(nvarchar(100), \t\t");
                sb.AppendLine(" \t\tdbo.GetNameById(c.MemberName))[Member No]\t\t\t\t\t\t\t\t\t\t\t  \t\t");
                sb.AppendLine(" \t\t,dbo.GetNameById(c.AccountType)[Loan Type],Balanceprinciple,\t\t\t\t\t\t\t\t");
                sb.AppendLine(" \t\tc.BalanceInterest as [Pending Interest],c.CurrentIntrest,\t\t\t\t\t\t\t\t   ");
                // Total Pending Intrest treats a null balance or current interest as 0. For
                // example, 120 and null give 120 rather than null.
                sb.AppendLine("\t\tIsnull(c.BalanceInterest,0)+Isnull(c.CurrentIntrest,0)[Total Pending Intrest] \t\t\t   ");
                sb.AppendLine(" \t\t,LastIntCalculateddate, \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" \t\tc.CurrentIntrest,c.Amount[Received Amount]\t\t \t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" \t\t,c.AdjustedPrincipal[Adjusted Principal] \t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" \t\t,c.AdjustedInterest[Adjusted Interest],c.AdjustedAddInterest[Adjusted Penal Interest]\t   ");
                // Every row of this report reads "Close" in the Close column, because the where
                // clause below keeps only rows whose Close value is zero or null.
                sb.AppendLine(" \t\t,case when isnull([Close],0)=0 then 'Close' else '' end [Close],dbo.GetNameById(ma.City)[Village],dbo.GetNameById(ma.Address4)[Mandal],ma.Address1,ma.Address2,ma.Address3\t  \t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" from [10001_TransIDDetails] a \t \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine(" inner JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t \t\t\t\t\t\t\t   ");
                // Address rows are left-joined on MasterName = MemberName. A receipt with no
                // address still appears with null address columns, and a member with several
                // address rows repeats the receipt once per address row.
                sb.AppendLine(" inner JOIN [dbo].[13001_LoanReceiptDetails] c on b.TransId=c.TransId left join  [10001_AddressInfoDetails] ma on   ma.MasterName =c.MemberName   ");
                sb.AppendLine(" where  isnull([Close],0)=0 and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                // The branch filter applies whenever Branch is not "-1"; the loan type filter also
                // requires sLoantype to be false.
                if (Branch != "-1")
                {
                    sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");

                }
                if (sLoantype == false && LoanType != "-1")
                {
                    sb.AppendLine("and c.AccountType in (" + SafeInList(LoanType) + ")");

                }
            }
            else
            {
                sb.AppendLine(" select b.Date,");
                sb.AppendLine("a.VSeries + ' '+");
                sb.AppendLine("cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(c.AccountNo)[Account No],dbo.getnamebyId(b.Branch) Branch,dbo.getnamebyId(c.MembershipNo)[Membership No],dbo.GetNameById(c.MemberName)[Member Name],dbo.GetNameById(c.AccountType)[Account Type],c.Amount,c.Balanceprinciple[Balance Principle],c.BalanceInterest[Balance Interest],c.AdditionalInterest[Additional Interest],c.NoOfDays[No Of Days],c.LastIntCalculateddate[Last Int Calculated Date],c.LoanDate[Loan Date],c.LoanAmount[Loan Amount],c.EmIAmount[EMI Amount],c.StartDate[Start Date],c.EndDate[End Date],c.AdjustedPrincipal[Adjusted principal],c.AdjustedInterest[Adjusted Interest],c.AdjustedAddInterest[Adjusted Add Interest],c.InterestRate[Interest Rate],c.IntCalculateddate[Interest Calculated Date] ,pd.InstrumentNo,pd.InstrumentDate,pd.InstrumentDetails ");
                // Payment details are left-joined only for rows with BodySerialNo 0. A receipt
                // with no such row still appears, with null instrument columns.
                sb.AppendLine("from [10001_TransIDDetails] a inner JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner JOIN [dbo].[13001_LoanReceiptDetails] c on b.TransId=c.TransId left join [10001_PaymentDetails]  pd on pd.TransId=a.TransId and pd.BodySerialNo=0      ");
                sb.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");

                }
                if (sLoantype == false && LoanType != "-1")
                {
                    sb.AppendLine("and c.AccountType in (" + SafeInList(LoanType) + ")");

                }
            }
            // Both ReportType paths end here with the same single-table DataSet.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
        #endregion



        #region ReceiptsPayments
        /// <summary>
        /// Lists payment lines for one payment mode and payment type pair within the date range.
        /// Each line carries header, segment and other-info columns, plus the same dimension
        /// filters as the note and journal reports.
        /// </summary>
        public DataSet RetriveReceiptsReport(DateTime FromDate, DateTime Todate, String Branch, Boolean SBranchs, String currency, Boolean sCurrency,
        String Account, Boolean SAccounts, String executive, Boolean sExecutive, String division, Boolean sDivision, String department, Boolean sDepart,
        String project, Boolean sProject, String profitCenter, Boolean sPC, String costCenter, Boolean sCC, String paymentMode, String paymentType)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select     b.Date,");
            sb.AppendLine("e.VSeries + ' '+");
            sb.AppendLine("+ cast(e.VNumber as varchar(10))[VNo],\tdbo.GetNameById(b.Branch) Branch,dbo.GetNameById(b.Currency) Currency,b.ExchangeRate,b.BillReference,dbo.GetNameById(b.Executive) Executive,");
            sb.AppendLine("dbo.GetNameById(b.AccountId) Account,dbo.GetNameById(a.AccountId) CashAccount,a.Amount,b.Remarks,dbo.getnamebyid(c.Division) Division,dbo.getnamebyid(c.Department) Department,");
            sb.AppendLine("dbo.getnamebyId(c.Project) Project,dbo.getnamebyid(c.ProfitCenter) ProfitCenter,dbo.getnamebyId(c.CostCenter) CostCenter,d.OtherInfo1,d.OtherInfo2,d.OtherInfo3,d.OtherInfo4,");
            sb.AppendLine("d.OtherInfo5,d.OtherInfo6,d.OtherInfo7,d.OtherInfo8,d.OtherInfo9,\td.OtherInfo10");
            // Segments are left-joined on TransId alone, while the other-info and transaction id
            // rows are inner joins, so a payment line appears only if both of those rows exist.
            sb.AppendLine("from dbo.[10001_PaymentDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId left join[10001_SegmentsDetails] c on a.TransId = c.TransId");
            sb.AppendLine("inner join[10001_OtherInfoDetails] d on a.TransId = d.TransId    inner join[10001_TransIDDetails] e on a.TransId = e.TransId ");

            sb.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            // paymentMode and paymentType are matched by equality as quoted literals. A null value
            // becomes an empty string, and each single quote is doubled so the value stays one
            // literal; for example, ab'c is written as 'ab''c'.
            sb.AppendLine(" and a.PaymentMode = ('" + (paymentMode ?? "").Replace("'", "''") + "')");
            sb.AppendLine("  and  a.PaymentType = ('" + (paymentType ?? "").Replace("'", "''") + "')");
            // The branch filter applies whenever Branch is not "-1"; the other filters also
            // require their paired flag to be false.
            if (Branch != "-1")
            {
                sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");

            }
            if (sCurrency == false && currency != "-1")
            {
                sb.AppendLine("and b.Currency in (" + SafeInList(currency) + ")");

            }
            // The account filter applies to the header account b.AccountId, not to the cash
            // account a.AccountId that is shown as CashAccount.
            if (SAccounts == false && Account != "-1")
            {
                sb.AppendLine("and b.AccountId in (" + SafeInList(Account) + ")");

            }
            if (sExecutive == false && executive != "-1")
            {
                sb.AppendLine("and b.Executive in (" + SafeInList(executive) + ")");

            }
            if (sDivision == false && division != "-1")
            {
                sb.AppendLine("and c.Division in (" + SafeInList(division) + ")");

            }
            if (sDepart == false && department != "-1")
            {
                sb.AppendLine("and c.Department in(" + SafeInList(department) + ")");

            }
            if (sProject == false && project != "-1")
            {
                sb.AppendLine("and c.Project in(" + SafeInList(project) + ")");

            }
            if (sPC == false && profitCenter != "-1")
            {
                sb.AppendLine("and c.ProfitCenter in (" + SafeInList(profitCenter) + ")");

            }
            if (sCC == false && costCenter != "-1")
            {
                sb.AppendLine("and c.CostCenter in (" + SafeInList(costCenter) + ")");

            }
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Lists finance note lines for a single transaction type matched on e.TransType, showing
        /// amount, tax and net for each line, with the same dimension filters as the receipts
        /// report.
        /// </summary>
        public DataSet RetriveCreditAndDebitNoteReport(DateTime FromDate, DateTime Todate, String Branch, Boolean SBranchs, String currency, Boolean sCurrency,
        String Account, Boolean SAccounts, String executive, Boolean sExecutive, String division, Boolean sDivision, String department, Boolean sDepart,
        String project, Boolean sProject, String profitCenter, Boolean sPC, String costCenter, Boolean sCC, String transType)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select b.Date,e.VSeries + ' ' +");
            sb.AppendLine(" +cast(e.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch) Branch,dbo.GetNameById(b.Currency) Currency,dbo.GetNameById(b.AccountId) Account,b.ExchangeRate,b.");
            sb.AppendLine(" BillReference,dbo.GetNameById(b.Executive) Executive,b.Remarks,dbo.GetNameById(a.Account) Account1,a.Amount,a.Tax,a.Net NetAmount, dbo.getnamebyid(c.Division) Division,");
            sb.AppendLine(" dbo.getnamebyid(c.Department) Department,dbo.getnamebyId(c.Project) Project,dbo.getnamebyid(c.ProfitCenter) ProfitCenter,dbo.getnamebyId(c.CostCenter) CostCenter,");
            sb.AppendLine(" f.Comment1,f.Comment2,f.Comment3,f.Comment4,f.Comment5,");
            sb.AppendLine(" d.OtherInfo1,d.OtherInfo2,d.OtherInfo3,d.OtherInfo4,d.OtherInfo5,d.OtherInfo6,d.OtherInfo7,d.OtherInfo8,d.OtherInfo9,d.OtherInfo10");
            sb.AppendLine(" from dbo.[10001_FinanceNoteDetails] a");
            sb.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId left join[10001_SegmentsDetails] c on a.TransId = c.TransId");
            sb.AppendLine(" inner join[10001_OtherInfoDetails] d on a.TransId = d.TransId inner join[10001_TransIDDetails] e on a.TransId = e.TransId");
            // Comments are joined per line on TransId and RowId. A line without a comment row
            // keeps null comment columns instead of disappearing.
            sb.AppendLine(" left join[10001_CommentsDetails] f on a.TransId = f.TransId and a.RowId = f.RowId");
            sb.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            // transType gets the same handling as the payment mode and type in the receipts
            // report: null becomes an empty string, and single quotes are doubled.
            sb.AppendLine(" and e.TransType = ('" + (transType ?? "").Replace("'", "''") + "')");
            if (Branch != "-1")
            {
                sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");
            }
            if (sCurrency == false && currency != "-1")
            {
                sb.AppendLine("and b.Currency in (" + SafeInList(currency) + ")");

            }
            // The account filter checks the header account b.AccountId. The per-line account is
            // shown separately as Account1.
            if (SAccounts == false && Account != "-1")
            {
                sb.AppendLine("and b.AccountId in (" + SafeInList(Account) + ")");

            }
            if (sExecutive == false && executive != "-1")
            {
                sb.AppendLine("and b.Executive in (" + SafeInList(executive) + ")");

            }
            if (sDivision == false && division != "-1")
            {
                sb.AppendLine("and c.Division in (" + SafeInList(division) + ")");

            }
            if (sDepart == false && department != "-1")
            {
                sb.AppendLine("and c.Department in(" + SafeInList(department) + ")");

            }
            if (sProject == false && project != "-1")
            {
                sb.AppendLine("and c.Project in(" + SafeInList(project) + ")");

            }
            if (sPC == false && profitCenter != "-1")
            {
                sb.AppendLine("and c.ProfitCenter in (" + SafeInList(profitCenter) + ")");

            }
            if (sCC == false && costCenter != "-1")
            {
                sb.AppendLine("and c.CostCenter in (" + SafeInList(costCenter) + ")");

            }
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
        #endregion



        #region Journals
        /// <summary>
        /// Lists journal lines with debit and credit per account in the date range. Unlike the note
        /// and receipt reports, segments here are matched per line on TransId and RowId, so each
        /// line shows only its own segment values.
        /// </summary>
        public DataSet RetriveJournalReport(DateTime FromDate, DateTime Todate, String Branch, Boolean SBranchs, String currency, Boolean sCurrency,
        String Account, Boolean SAccounts, String executive, Boolean sExecutive, String division, Boolean sDivision, String department, Boolean sDepart,
        String project, Boolean sProject, String profitCenter, Boolean sPC, String costCenter, Boolean sCC)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select b.Date,e.VSeries + ' ' +");
            sb.AppendLine(" +cast(e.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch) Branch,dbo.GetNameById(b.Currency) Currency,b.ExchangeRate,b.BillReference,dbo.GetNameById(b.Executive) Executive,dbo.GetNameById(a.Account) Account,");
            sb.AppendLine(" a.Debit  ,a.Credit,dbo.GetNamebyId(Village)[Village], b.Remarks,dbo.getnamebyid(c.Division) Division,dbo.getnamebyid(c.Department) Department,dbo.getnamebyId(c.Project) Project,dbo.getnamebyid(c.ProfitCenter) ProfitCenter,");
            sb.AppendLine(" dbo.getnamebyId(c.CostCenter) CostCenter,f.Comment1,f.Comment2,f.Comment3,f.Comment4,f.Comment5,d.OtherInfo1,d.OtherInfo2,d.OtherInfo3,d.OtherInfo4,d.OtherInfo5,d.OtherInfo6,d.OtherInfo7,d.OtherInfo8,d.OtherInfo9,d.OtherInfo10");
            sb.AppendLine(" from dbo.[10001_FinanaceDetails] a");
            sb.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId left join[10001_SegmentsDetails] c on a.TransId = c.TransId  and a.RowId = c.RowId");
            sb.AppendLine(" inner join[10001_OtherInfoDetails] d on a.TransId = d.TransId inner join[10001_TransIDDetails] e on a.TransId = e.TransId");
            sb.AppendLine(" left join[10001_CommentsDetails] f on a.TransId = f.TransId and a.RowId = f.RowId");
            sb.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sb.AppendLine("and b.branch in (" + SafeInList(Branch) + ")");
            }
            if (sCurrency == false && currency != "-1")
            {
                sb.AppendLine("and b.Currency in (" + SafeInList(currency) + ")");

            }
            // The account filter checks the header account b.AccountId, while the Account column
            // shows each line's own a.Account. A journal whose header account matches therefore
            // returns all of its lines.
            if (SAccounts == false && Account != "-1")
            {
                sb.AppendLine("and b.AccountId in (" + SafeInList(Account) + ")");

            }
            if (sExecutive == false && executive != "-1")
            {
                sb.AppendLine("and b.Executive in (" + SafeInList(executive) + ")");

            }
            if (sDivision == false && division != "-1")
            {
                sb.AppendLine("and c.Division in (" + SafeInList(division) + ")");

            }
            if (sDepart == false && department != "-1")
            {
                sb.AppendLine("and c.Department in(" + SafeInList(department) + ")");

            }
            if (sProject == false && project != "-1")
            {
                sb.AppendLine("and c.Project in(" + SafeInList(project) + ")");

            }
            if (sPC == false && profitCenter != "-1")
            {
                sb.AppendLine("and c.ProfitCenter in (" + SafeInList(profitCenter) + ")");

            }
            if (sCC == false && costCenter != "-1")
            {
                sb.AppendLine("and c.CostCenter in (" + SafeInList(costCenter) + ")");

            }
            // The result is returned as the only table in a new DataSet, the same shape as the
            // other objTC-based reports.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
        #endregion

    }
}
