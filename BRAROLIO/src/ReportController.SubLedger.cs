/*
 * Builds and runs a T-SQL batch for the sub-ledger report of one account over a date range, and
 * returns the result table in a DataSet. RetriveSubLedgerReport first escapes its text inputs with
 * EscapeLiteral and QuoteList. It then picks one query shape: the named summary report, which is
 * either a detailed running ledger for one sub-account or one totals row per sub-account, or else
 * a detailed ledger whose columns depend on which entry of FrmMainForm.lstFCDEnt is switched on.
 * Each shape fills #temp1 with an opening-balance row and the in-range ledger rows, computes a
 * running balance into #temp2, formats the balances as Dr/Cr text and drops both temp tables in
 * the same batch. The batch text goes to objTC.GetDataTableUsingQry, and any exception leaves the
 * DataSet with no tables.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Data.SqlClient;
using Entities;
using TestWebApi;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. A null input returns null, and concatenating that into the query adds
        /// nothing between the quotes.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list into quoted SQL literals for an IN (...) clause. For
        /// example, the input 12, '34' becomes '12','34'.
        /// </summary>
        private static string QuoteList(string values)
        {
            // A null, empty or all-whitespace list is returned unchanged, with no quotes added.
            if (string.IsNullOrWhiteSpace(values))
            {
                return values;
            }
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                // Surrounding whitespace is trimmed first, so quotes the caller already added are
                // stripped and then re-applied after escaping. An empty item between two commas
                // becomes ''.
                items[i] = "'" + EscapeLiteral(items[i].Trim().Trim('\'')) + "'";
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// FromDate and ToDate bound the report and are inclusive at both ends. Branch set to "-1"
        /// means every branch. An AccountNo that is null, empty or "-1" means no sub-account
        /// filter. ReportName and the feature flags decide which of five SQL shapes is built, and
        /// the first matching condition wins.
        /// </summary>
        public DataSet RetriveSubLedgerReport(DateTime FromDate, DateTime ToDate, string Account, string Branch, bool SBranchs, string AccountNo, string ReportName)
        { 
            // Created before the try block so the caller always gets a DataSet back. It holds the
            // one result table only when building and running the query both succeed.
            DataSet dsReports = new DataSet();
            try
            {
                StringBuilder qry = new StringBuilder();
                // Account and AccountNo are each placed inside a single pair of quotes, so each is
                // escaped as one literal. A comma inside AccountNo is therefore matched as part of
                // one value, not as a list.
                Account = EscapeLiteral(Account);
                AccountNo = EscapeLiteral(AccountNo);
                // Branch is quoted only when it is not the "-1" sentinel. Every later Branch check
                // compares against the same sentinel to decide whether to add the g.Branch IN
                // filter.
                if (Branch != "-1")
                {
                    Branch = QuoteList(Branch);
                }
               
                // Exact string match. Any other report name falls through to the feature-flag
                // branches below.
                if (ReportName == "Sub Ledger Summary Report")
                {
                    // With one sub-account chosen, the summary is a dated running ledger for that
                    // sub-account. Without one, it lists a totals row per sub-account.
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        // Opening row with rnk 0, which sorts ahead of the range rows because
                        // those are numbered by ROW_NUMBER from 1. It sums debit minus credit for
                        // all dates before FromDate, and isnull turns "no earlier rows" into 0.
                        qry.AppendLine("  select  ''[Account No],'Balance b/f'[Opening Balance],0 as Debit, 0 as Credit,  ");
                        qry.AppendLine("  isnull(Sum((isnull(l.Debit,0)) - (isnull(l.Credit, 0))),0) Balance,  0 ord, 0 as rnk , 0 as [bodyserialno] into #temp1 from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");
                        // Dates are written as MM-dd-yyyy string literals with no time part. Every
                        // date comparison in each query shape uses this same format.
                        qry.AppendLine("  where l.Account='" + Account + "'  and g.Date<'" + FromDate.ToString("MM-dd-yyyy") + "'  ");
                        if (Branch != "-1")
                        {
                            qry.AppendLine(" and g.Branch in (" + Branch + ")");
                        }
                        if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                        {
                            qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                        }
                        // In a UNION ALL the first SELECT fixes the column names of #temp1, so the
                        // aliases in the second SELECT, such as Balanc or credit, do not rename
                        // anything.
                        qry.AppendLine("  union all  ");
                        qry.AppendLine("  select ProfitCenter[Account No],''[Opening Balance],isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balanc , 1 ord,  ");
                        // On the same date, rows of TransType '210008' are numbered before the
                        // others. The final output is ordered by rnk, not by the ORDER BY that
                        // follows, so rnk decides the row order.
                        qry.AppendLine("  ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else 1 end)) as rnk    ");
                        qry.AppendLine(" ,case when(t.TransType = '210008') then 0 else 1 end[bodyserialno] from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId  ");
                        qry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                        qry.AppendLine("  where l.Account='" + Account + "'   and g.Date>='" + FromDate.ToString("MM-dd-yyyy") + "' and g.Date<='" + ToDate.ToString("MM-dd-yyyy") + "'  ");
                        if (Branch != "-1")
                        {
                            qry.AppendLine(" and g.Branch in (" + Branch + ")");
                        }
                        if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                        {
                            qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                        }
                        // Rows where debit plus credit is zero are left out of the range part, so
                        // they add no line to the ledger.
                        qry.AppendLine("  and(l.debit + l.credit) <> 0  order by[bodyserialno]   ");

                        // The running balance adds each row's debit minus credit in rnk order,
                        // starting from the opening row. For example, an opening of 500, a debit
                        // of 200 and a credit of 900 give 500, 700 and -200.
                        qry.AppendLine(" select dbo.GetNamebyId([Account No])[Account No],[Opening Balance], Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ,0 BodySerialNo,0 ord,rnk   ");
                        // A positive balance prints as its value plus " Dr". Anything else prints
                        // its absolute value plus " Cr", so -200 shows as 200.00 Cr and zero shows
                        // as 0.00 Cr.
                        qry.AppendLine("  into #temp2  from #temp1 t  select [Account No],[Opening Balance],  Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr'   ");
                        qry.AppendLine("  else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance]  from #temp2  order by rnk asc drop table #temp1 drop table #temp2   ");
                    }
                    else
                    {
                        // One row per sub-account (ProfitCenter) with its customer name. Each
                        // amount comes from a correlated subquery tied to the outer row through
                        // ll.ProfitCenter=l.ProfitCenter.
                        qry.AppendLine(" select cc.CustmerName as Project,ProfitCenter[Account No],																		                            ");
                        // The opening balance sums debit minus credit before FromDate for the
                        // account and sub-account. The outer Isnull gives 0 when there are no such
                        // rows.
                        qry.AppendLine(" Isnull((select  isnull(Sum((isnull(ll.Debit,0)) - (isnull(ll.Credit, 0))),0) Balance					   															                            ");
                        qry.AppendLine(" from[10001_LedgerDetails] ll																													                            ");
                        qry.AppendLine(" inner join[10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  											 							                            ");
                        qry.AppendLine(" where ll.Account='" + Account + "'  																											                            ");
                        qry.AppendLine(" and gg.Date<'" + FromDate.ToString("MM-dd-yyyy") + "' and ll.ProfitCenter=l.ProfitCenter 																                            ");
                        qry.AppendLine(" group by ll.ProfitCenter),0) [Opening Balance]	,																				 						                            ");
                        qry.AppendLine("																																				                            ");
                        qry.AppendLine(" Isnull((select  sum(isnull(ll.debit, 0)) Debit					   																			                            ");
                        qry.AppendLine(" from[10001_LedgerDetails] ll																													                            ");
                        qry.AppendLine(" inner join[10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  											 							                            ");
                        qry.AppendLine(" where ll.Account='" + Account + "'  																											                            ");
                        qry.AppendLine(" and gg.Date>='" + FromDate.ToString("MM-dd-yyyy") + "' and gg.Date<='" + ToDate.ToString("MM-dd-yyyy") + "'  and ll.ProfitCenter=l.ProfitCenter 					                            ");
                        qry.AppendLine(" group by ll.ProfitCenter),0) Debit	,																					 						                            ");
                        qry.AppendLine("																																				                            ");
                        qry.AppendLine(" Isnull((select sum( isnull(ll.credit, 0))					   																				                            ");
                        qry.AppendLine(" from[10001_LedgerDetails] ll																													                            ");
                        qry.AppendLine(" inner join[10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  											 							                            ");
                        qry.AppendLine(" where ll.Account='" + Account + "'  																											                            ");
                        qry.AppendLine(" and gg.Date>='" + FromDate.ToString("MM-dd-yyyy") + "' and gg.Date<='" + ToDate.ToString("MM-dd-yyyy") + "'  and ll.ProfitCenter=l.ProfitCenter 					                            ");
                        qry.AppendLine(" group by ll.ProfitCenter),0) credit	,																				 						                            ");
                        qry.AppendLine("																																				                            ");
                        // This Balance covers every date up to ToDate, so it equals the opening
                        // balance plus the range debits minus the range credits.
                        qry.AppendLine(" Isnull((select  sum(isnull(ll.Debit,0) - isnull(ll.credit,0)) Balance					   														                            ");
                        qry.AppendLine(" from[10001_LedgerDetails] ll																													                            ");
                        qry.AppendLine(" inner join[10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  											 							                            ");
                        qry.AppendLine(" where ll.Account='" + Account + "'  																											                            ");
                        qry.AppendLine(" and  gg.Date<='" + ToDate.ToString("MM-dd-yyyy") + "' and ll.ProfitCenter=l.ProfitCenter 														                            ");
                        qry.AppendLine(" group by ll.ProfitCenter),0) Balance,1 ord, 		   																											 		                            ");
                        // Sub-accounts are numbered by the name dbo.GetNamebyId returns for them.
                        // The final ORDER BY rnk lists them in that order.
                        qry.AppendLine(" ROW_NUMBER() over(order by dbo.GetNamebyId(ProfitCenter)) as rnk ,1 [bodyserialno] 											                            ");
                        qry.AppendLine(" into #temp1																																	 			                            ");
                        qry.AppendLine(" from[10001_LedgerDetails] l 																													                            ");
                        qry.AppendLine(" inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId  																		                            ");
                        // The inner join to the sub-ledger account table keeps only ledger rows
                        // whose ProfitCenter has a matching AccountNo there, and it supplies the
                        // customer name.
                        qry.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = l.TransId  inner join [13001_CreateSubLedgerAccountDetails] cc on cc.AccountNo=l.ProfitCenter                                                                          ");
                        qry.AppendLine(" where l.Account='" + Account + "' 																												                            ");
                        qry.AppendLine(" and g.Date<='" + ToDate.ToString("MM-dd-yyyy") + "' 																											                            ");
                        // Rows with no sub-account are excluded, whether ProfitCenter is empty,
                        // '-1' or NULL.
                        qry.AppendLine(" and l.ProfitCenter<>'' and l.ProfitCenter<>'-1'  and l.ProfitCenter is not null  											                            ");
                        if (Branch != "-1")
                        {
                            qry.AppendLine(" and g.Branch in (" + Branch + ")");
                        }
                        // Grouping collapses all of a sub-account's ledger rows up to ToDate into
                        // one row. The subqueries then supply the amounts for that row.
                        qry.AppendLine(" group by cc.CustmerName,ProfitCenter 																															                            ");
                        qry.AppendLine(" --having (sum(isnull(l.Debit,0) + isnull(l.credit,0))) <> 0 																						                            ");

                        qry.AppendLine(" order by[bodyserialno] 																														                            ");
                        qry.AppendLine(" 																																				                            ");
                        qry.AppendLine(" select Project,[Account No],isnull([Opening Balance],0)[Opening Balance],Debit,Credit,  									                            ");
                        // Total is the closing figure. With an opening of 400, a debit of 100 and
                        // a credit of 50, it is 400+100-50=450, shown as 450.00 Dr. With an
                        // opening of -300, it is 100-(50+300)=-250, shown as 250.00 Cr.
                        qry.AppendLine(" case when isnull([Opening Balance],0)>0 then (abs(isnull([Opening Balance],0))+Debit)-abs(Credit)				                            ");
                        qry.AppendLine(" else ((Debit)-(abs(Credit)+abs(isnull([Opening Balance],0)))) end	[Total]											                            ");
                        // This sum runs across rows in rnk order, which is sub-account name order.
                        // Each row's Balance therefore includes every earlier sub-account's
                        // Balance, not just its own.
                        qry.AppendLine(" ,sum(Balance) over(order by rnk)[Balance],rnk 																		                            ");
                        qry.AppendLine(" into #temp2 from #temp1																														                            ");
                        // The left join keeps sub-accounts that have no address row, and their
                        // address, village and mandal columns come back NULL. The join matches on
                        // the customer name held in Project.
                        qry.AppendLine(" select dbo.GetNamebyId([Account No])[Account No],dbo.GetNameById(Project)[Customer], b.Address1,b.Address2,b.Address3,dbo.GetNameById(b.City)[Village],dbo.GetNameById(b.Address4)[Mandal],														                            ");
                        // The opening balance gets the same Dr/Cr text rule as Balance, so an
                        // opening of zero prints as 0.00 Cr.
                        qry.AppendLine(" case when isnull([Opening Balance],0)>0 then convert(varchar(20),cast(isnull([Opening Balance],0) as decimal(18,2)))+' Dr'			");
                        qry.AppendLine(" else convert(varchar(20),cast( abs(isnull([Opening Balance],0)) as decimal(18,2)))+' Cr' end													");
                        qry.AppendLine(" [Opening Balance]	,  Debit,Credit ,	case when [Total]>0 then convert(varchar(20),cast([Total] as decimal(18,2)))+' Dr'				");
                        qry.AppendLine(" else convert(varchar(20),cast( abs([Total]) as decimal(18,2)))+' Cr' end	[Total]												  			");
                        qry.AppendLine(" , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr'												  		");
                        qry.AppendLine(" else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] 												  		");
                        qry.AppendLine(" from #temp2 a left join [10001_AddressInfoDetails] b on a.Project=b.MasterName  order by rnk asc   drop table #temp1 drop table #temp2 											  			");
                    }
                }
                else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130011).Status)
                {
                    // The detailed ledgers below are chosen by the first lstFCDEnt entry whose
                    // Status is true, checked in this order: 130011, then 130006, then 140002 or
                    // 140001, and otherwise the plain layout. Each of these shapes adds Customer
                    // or Village columns to the same opening-row-plus-range pattern.
                    qry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount,''[Village], ");
                    // Unlike the summary path, this Sum has no isnull, so it is NULL when no rows
                    // fall before FromDate. The running SUM ignores NULL, so later rows still add
                    // up from zero, but the opening row's own formatted Balance is NULL.
                    qry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    qry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    qry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.Account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("union all ");
                    qry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account ");
                    // Customer joins the sub-account name and the project name with three spaces.
                    // If either name is NULL the whole value becomes '', and Village comes from
                    // the cost center.
                    qry.AppendLine(", isnull(dbo.GetNameById(l.ProfitCenter),'') +'   '+isnull(dbo.GetNameById(l.Project),'')[Customer] , dbo.getnamebyid(l.ContraAccount) contraAccount  , dbo.GetNameById(l.CostCenter)  [Village]");
                    qry.AppendLine(",isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    qry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    // Within one date, '210008' rows come first, then rows are ordered by voucher
                    // series and number and then by contra account. Together these keep rnk, and
                    // so the running balance, in a stable order.
                    qry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk   ");
                    qry.AppendLine(",case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno]  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    qry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    // Zero-amount rows are skipped here as in the summary ledger. The ORDER BY
                    // does not set the output order, because rnk does that later.
                    qry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    qry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],[Village],  ");
                    // The opening row has rnk 0, so its balance is the first term of the running
                    // sum.
                    qry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    // Style 105 prints the instrument date as dd-mm-yyyy. It is shown only when
                    // InstrumentNo is non-empty, and a NULL InstrumentNo fails the != test, so it
                    // gives ''.
                    qry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    qry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    qry.AppendLine("into #temp2 ");
                    qry.AppendLine("from #temp1 t  ");
                    qry.AppendLine("select Date,VNo, Branch,Currency,Customer,[Contra Account],[Village],  ");
                    qry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    qry.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    qry.AppendLine("[Remarks],Narration from #temp2 ");
                    qry.AppendLine("order by rnk asc ");
                    // Both temp tables are dropped inside the same batch, after the final SELECT
                    // has produced the result set.
                    qry.AppendLine("drop table #temp1 drop table #temp2 ");
                }
                else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130006).Status)
                {
                    // In this layout Customer is only the project name, and there is no Village
                    // column.
                    qry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount, ");
                    qry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    qry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    qry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.Account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("union all ");
                    qry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account,dbo.GetNameById(Project)Customer, dbo.getnamebyid(l.ContraAccount) ");
                    qry.AppendLine("contraAccount, isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    qry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    // Within a date this ordering puts '210008' first, then 'Bank Deposits', then
                    // everything else, before the voucher and contra-account tiebreaks.
                    qry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  ");
                    qry.AppendLine("(case when(t.TransType = 'Bank Deposits') then 1 else 2 end) end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk ");
                    // bodyserialno also ranks 'Doctors Opening Balance' as 0, but the final order
                    // comes from rnk, which does not give that type any special place.
                    qry.AppendLine(",case when(t.TransType = '210008' or t.TransType = 'Doctors Opening Balance') then 0 else (case when(t.TransType = 'Bank Deposits') ");
                    qry.AppendLine("then 1 else 2 end) end[bodyserialno] ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    qry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    qry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],  ");
                    qry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    qry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    qry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    qry.AppendLine("into #temp2 ");
                    qry.AppendLine("from #temp1 t  ");
                    qry.AppendLine("select Date,VNo, Branch,Currency,Customer,[Contra Account],  ");
                    qry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    qry.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    qry.AppendLine("[Remarks],Narration from #temp2 ");
                    qry.AppendLine("order by rnk asc ");
                    qry.AppendLine("drop table #temp1 drop table #temp2  ");
                }
                else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 140002).Status
                    || FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001).Status)
                {
                    // Shared by two feature entries, 140002 and 140001. Customer and Village are
                    // filled only for the three TransType codes listed below.
                    qry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount,''[Village], ");
                    qry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    qry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    qry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.Account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("union all ");
                    qry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account ");
                    // For TransType 240003, 240001 or 240002, Customer shows the ProfitCenter
                    // value as stored, followed by three spaces and the project name. For any
                    // other type, Customer is ''.
                    qry.AppendLine("  ,case when  t.TransType  in ('240003','240001','240002') then isnull((case when  t.TransType  in ('240003','240001','240002') then l.ProfitCenter ");
                    qry.AppendLine(" else dbo.GetNameById(l.ProfitCenter) end+'   '+dbo.GetNameById(l.Project)),'') else '' end " +
                                                        " [Customer], dbo.getnamebyid(l.ContraAccount) contraAccount ");
                    // Village follows the same TransType test, giving the cost-center name for
                    // those three types and '' otherwise.
                    qry.AppendLine(" ,case when  t.TransType  in ('240003','240001','240002') then dbo.GetNameById(l.CostCenter) else '' end [Village] ");
                    qry.AppendLine(",isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    qry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    qry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk   ");
                    qry.AppendLine(",case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno]  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    qry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    qry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],[Village],  ");
                    qry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    qry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    qry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    qry.AppendLine("into #temp2 ");
                    qry.AppendLine("from #temp1 t  ");
                    qry.AppendLine("select Date,VNo, Branch,Currency,Customer,[Contra Account],[Village],  ");
                    qry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    qry.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    qry.AppendLine("[Remarks],Narration from #temp2 ");
                    qry.AppendLine("order by rnk asc ");
                    qry.AppendLine("drop table #temp1 drop table #temp2 ");
                }
                else
                {
                    // This is the default layout when no feature entry matched. It has neither a
                    // Customer nor a Village column, so every column list in this shape is
                    // narrower than in the others.
                    qry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,'Balance b/f' contraAccount, ");
                    qry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    qry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    qry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.Account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("union all ");
                    // Uses the same ordering rule as the 130006 layout, with 'Bank Deposits'
                    // between '210008' and the rest, but it leaves out the Customer column.
                    qry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account, dbo.getnamebyid(l.ContraAccount) ");
                    qry.AppendLine("contraAccount, isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    qry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    qry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  ");
                    qry.AppendLine("(case when(t.TransType = 'Bank Deposits') then 1 else 2 end) end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),Contraaccount) as rnk ");
                    qry.AppendLine(",case when(t.TransType = '210008' or t.TransType = 'Doctors Opening Balance') then 0 else (case when(t.TransType = 'Bank Deposits') ");
                    qry.AppendLine("then 1 else 2 end) end[bodyserialno] ");
                    qry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    qry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    qry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    qry.AppendLine("and l.account = '" + Account + "' ");
                    if (Branch != "-1")
                    {
                        qry.AppendLine(" and g.Branch in (" + Branch + ")");
                    }
                    if (AccountNo != null && AccountNo != string.Empty && AccountNo != "-1")
                    {
                        qry.AppendLine(" and l.ProfitCenter in ('" + AccountNo + "')");
                    }
                    qry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    qry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,(ContraAccount) [Contra Account],  ");
                    qry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    qry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    qry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    qry.AppendLine("into #temp2 ");
                    qry.AppendLine("from #temp1 t  ");
                    qry.AppendLine("select Date,VNo, Branch,Currency,[Contra Account],  ");
                    qry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    qry.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    qry.AppendLine("[Remarks],Narration from #temp2 ");
                    qry.AppendLine("order by rnk asc ");
                    qry.AppendLine("drop table #temp1 drop table #temp2 ");
                }
                // The whole multi-statement batch is sent as one string. The table that comes back
                // is the output of its last SELECT.
                DataTable dt = objTC.GetDataTableUsingQry(qry.ToString());
                dsReports.Tables.Add(dt);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown or logged here, so a failure reaches the caller
                // only as a DataSet with no tables.
                ex.Message.ToString();
            }
            // Callers should check dsReports.Tables.Count before reading Tables[0].
            return dsReports;

        }
        

    }

}
