/*
 * Builds a single T-SQL batch for a trading-account statement, runs it once, and returns its
 * result as the only table of a new DataSet. A branch list is quoted once and reused in every
 * branch filter. For each period, the batch first fills a closing-stock temp table and then an
 * opening-stock temp table. The opening-stock table also takes the period's ledger rows and a
 * closing-stock summary. Two schedule tables, #tt1 and #tt2, are derived from those and joined
 * side by side on Ord. The "Comparative Trading Account" report type does this for the selected
 * period and for the latest financial year ending before Todate; any other report type does it for
 * the selected period only.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Entities;
using System.Data;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// FromDate and Todate bound the current period, and FinancialYear selects the balance
        /// record used for current-year opening stock. Branch and IsBranch control the branch
        /// filter. ReportType picks a two-column or a one-column layout. The returned DataSet holds
        /// exactly one table: the rows of the last SELECT in the generated batch.
        /// </summary>
        public DataSet RetriveSTATEMENTIIReport(DateTime FromDate, DateTime Todate, string Branch, Boolean IsBranch, string ReportType, string FinancialYear)
        { 
            // The DataSet stays empty until the query result is added at the end; nothing else is
            // placed in it.
            DataSet _ds = new DataSet();

            StringBuilder _strUQry = new StringBuilder();
            // The branch list is quoted once here and pasted into each "TGI.branch in (...)"
            // clause below, so every section of the batch filters on the same set of branches.
            string BranchList = QuoteBranchList(Branch);
            // This is an exact, case-sensitive string match. Any other ReportType value, including
            // null, falls through to the single-period query in the else branch.
            if (ReportType == "Comparative Trading Account")
            {
                // These balances (possibly null) feed the current-year opening-stock row. The null
                // and non-zero checks further down decide between a literal opening value and a
                // purely computed one.
                FinancialYearBalanceDetailsEntity FinancialYearBalance = objUCC.GetFinancialYearBalanceDetails(FinancialYear);

                // Both report types read only index 0 of this list, and only after checking Count
                // > 0. That first entry supplies the closing-stock credit row and the fallback
                // opening-stock row.
                List<FinancialYearBalanceDetailsEntity> FinancialYearBalanceList = objUCC.GetAllFinancialYearBalanceDetails();
                TestWebApi.Controllers.UserController OBJUC =
               new TestWebApi.Controllers.UserController();
                List<FinancialYearDetailEntity> financialYear = new List<FinancialYearDetailEntity>();
                List<FinancialYearDetailEntity> Former_List = new List<FinancialYearDetailEntity>();
                // Sorting by EndDate ascending matters, because the previous year is later taken
                // as the last element of the filtered list, which is the latest year ending before
                // Todate.
                var results = (from p in OBJUC.GetAllFinancialYearDetail()
                               orderby p.EndDate
                               select p);
                if (results != null)
                {
                    financialYear = results.ToList();


                }
                if (financialYear.Count > 0)
                {
                    // Only years whose EndDate is strictly earlier than Todate qualify. For
                    // example, with years ending 31 Mar of one year and 31 Mar of the next, and
                    // Todate set to that second 31 Mar, only the first year is kept, because the
                    // second year's end is not earlier than Todate.
                    Former_List = financialYear.FindAll(delegate (FinancialYearDetailEntity p)
                    { return p.EndDate < Todate; });
                }

                // The dates are written as MM-dd-yyyy literals inside the batch. @CloseStask is
                // declared as 0.00 and never reassigned anywhere in the batch, so each later "case
                // when @CloseStask > 0" takes its else branch.
                _strUQry.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' " + "declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' " + "declare @CloseStask decimal ='0.00' ");
                // When there is no earlier year, the else branch below creates placeholder #ttemp
                // and #temp999 tables instead. This lets the schedule queries and the final drops
                // still find both tables.
                if (Former_List.Count > 0)
                {
                    // Both the balance record and the period bounds come from the same element,
                    // the latest year ending before Todate, so the previous-year figures all
                    // describe one year.
                    FinancialYearBalanceDetailsEntity FinancialYearBalance2 = objUCC.GetFinancialYearBalanceDetails(Former_List[Former_List.Count - 1].FinancialYear);
                    _strUQry.AppendLine(" declare @PFromDate datetime='" + Former_List[Former_List.Count - 1].StartDate.ToString("MM-dd-yyyy") + "' " + "declare @PToDate datetime='" + Former_List[Former_List.Count - 1].EndDate.ToString("MM-dd-yyyy") + "' " + "declare @PCloseStask decimal ='0.00' ");
                    // Each product and batch gets an average rate,
                    // sum(ReceivedValue)/sum(ReceivedQty), times the remaining quantity, received
                    // minus issued; a non-positive result becomes 0.00. Example: value 1000 over
                    // quantity 50 gives a rate of 20; with 30 issued, 20 remain, so Debit is 400.
                    // With 60 issued the product is -200, so Debit is 0.00.
                    _strUQry.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    // The Credit expression is commented out inside the SQL, so each computed
                    // closing-stock row has Credit 0 and only the optional balance row below
                    // carries a credit.
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                    // Because INTO sits in the first SELECT of a UNION ALL, #TEMP999 receives the
                    // whole union, including the balance row appended below when it applies.
                    _strUQry.AppendLine("into #TEMP999 from  [12001_StockLedgerDetails] ST     ");
                    _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _strUQry.AppendLine("where ST.Date <= @PToDate   ");
                    // The filter is added only when IsBranch is false and Branch is not "-1". In
                    // every other case, stock and ledger rows of all branches are included.
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }
                    _strUQry.AppendLine("group by ProductId ,ProductBatch   ");
                    // The extra closing-stock row carries opening plus closing value as one
                    // credit. For example, 500 and 1200 give a Credit of 1700. The row is added
                    // only when at least one of the two values is positive.
                    if (FinancialYearBalance2 != null && ( FinancialYearBalance2.OpeningStockValue > 0 || FinancialYearBalance2.ClosingStockValue > 0))
                    {
                        _strUQry.AppendLine("union all  ");
                        _strUQry.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  " + (FinancialYearBalance2.OpeningStockValue + FinancialYearBalance2.ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");
                    }
                    // A non-null, non-zero stored opening value is used as a literal debit row and
                    // added to the computed figure. Otherwise the computed figure stands alone,
                    // with an optional fallback row from the first balance-list entry.
                    if (FinancialYearBalance2 != null && FinancialYearBalance2.OpeningStockValue != null && FinancialYearBalance2.OpeningStockValue != 0)
                    {
                        _strUQry.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalance2.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #ttemp     ");
                        _strUQry.AppendLine("union all  ");
                        // This SELECT has no GROUP BY, so rate and quantities are summed over all
                        // matching stock rows at once. The result is one overall figure, not a
                        // per-product one as for closing stock. With no matching rows the sums are
                        // NULL, the comparison fails, and Debit is 0.00.
                        _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                        _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                        _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                        _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                        _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                        _strUQry.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                        _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                        _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                        // Rows with TransType '220101' count up to and including the period end.
                        // All other rows count only when they fall strictly before the period
                        // start.
                        _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");
                        if (!IsBranch && Branch != "-1")
                        {
                            _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                        }
                    }
                    else
                    {
                        // In this branch the computed row itself creates #ttemp. The fallback
                        // literal row, when it applies, is attached by the UNION ALL that follows.
                        _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                        _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                        _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                        _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                        _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                        _strUQry.AppendLine("into #ttemp from  [12001_StockLedgerDetails] ST     ");
                        _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                        _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                        _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");
                        if (!IsBranch && Branch != "-1")
                        {
                            _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                        }
                        // The fallback opening value comes from FinancialYearBalanceList[0], not
                        // from FinancialYearBalance2, and is added only when it is positive.
                        if (FinancialYearBalanceList.Count > 0)
                        {

                            if (FinancialYearBalanceList[0].OpeningStockValue > 0)
                            {
                                _strUQry.AppendLine("union all  ");
                                _strUQry.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalanceList[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");

                            }
                        }
                    }
                    _strUQry.AppendLine("union all   ");
                    // Each ledger account's net Debit-Credit over the period is split into two
                    // columns. A net of 300 becomes Debit 300 with Credit 0.00, and a net of -250
                    // becomes Debit 0.00 with Credit 250.
                    _strUQry.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                    _strUQry.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                    // Two of the listed account types are forced to 1004; the rest take whatever
                    // dbo.GetDisplayORd returns for their type.
                    _strUQry.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                    _strUQry.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                    _strUQry.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                    _strUQry.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                    _strUQry.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                    // Only these seven account types reach the opening-stock table. The schedule
                    // queries later match rows back to schedules through AType, which carries this
                    // account type.
                    _strUQry.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                    _strUQry.AppendLine("and l.Date >= @PFromDate  and l.Date <= @PToDate   ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }
                    // HAVING drops accounts whose movements net to exactly zero, so such accounts
                    // add no row to the temp table.
                    _strUQry.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                    _strUQry.AppendLine("union all   ");
                    // Because @CloseStask is 0, the sign of sum(Debit)+sum(Credit) over #temp999
                    // decides the column. For example, debits of 400 and 150 with a balance credit
                    // of 300 give 850, so Credit is 850. A negative total goes into Debit as is,
                    // not as an absolute value. An empty #temp999 yields no summary row.
                    _strUQry.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                    _strUQry.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                    _strUQry.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                    _strUQry.AppendLine("0 as BodySerialNo,1007 as Ord from #temp999 group by display,AType   ");
                }
                else
                {

                    // These single zero-valued rows only create #ttemp and #temp999, so later
                    // references and the final DROP statements succeed. With these rows, the
                    // previous-year opening sum finds no 'OpeningStock' ID and comes out NULL.
                    _strUQry.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord into  #ttemp       ");
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #temp999       ");

                }

                // The current-year closing stock uses the same per-product-batch formula as the
                // previous-year block, but counts stock rows dated up to @ToDate and fills
                // #TEMP99.
                _strUQry.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                _strUQry.AppendLine("into #TEMP99 from  [12001_StockLedgerDetails] ST     ");
                _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                _strUQry.AppendLine("where ST.Date <= @ToDate   ");
                if (!IsBranch && Branch != "-1")
                {
                    _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                }

                _strUQry.AppendLine("group by ProductId ,ProductBatch   ");


                if (FinancialYearBalanceList.Count > 0)
                {

                    // The current-year credit row takes its opening and closing values from
                    // FinancialYearBalanceList[0], unlike the previous-year block, which uses
                    // FinancialYearBalance2.
                    if (FinancialYearBalanceList[0].OpeningStockValue > 0 || FinancialYearBalanceList[0].ClosingStockValue > 0)
                    {
                        _strUQry.AppendLine("union all  ");
                        _strUQry.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  " + (FinancialYearBalanceList[0].OpeningStockValue + FinancialYearBalanceList[0].ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");
                    }

                }

                // The current-year opening stock mirrors the previous-year block: it uses
                // @FromDate and @ToDate and the balance record for the FinancialYear argument, and
                // creates #temp.
                if (FinancialYearBalance != null && FinancialYearBalance.OpeningStockValue != null && FinancialYearBalance.OpeningStockValue != 0)
                {
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalance.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #temp     ");
                    _strUQry.AppendLine("union all  ");
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _strUQry.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                    _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }
                }
                else
                {
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _strUQry.AppendLine("into #temp from  [12001_StockLedgerDetails] ST     ");
                    _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    // The same TransType rule applies here: rows of type '220101' count up to
                    // @ToDate, and all other rows only before @FromDate.
                    _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }


                    // As in the previous-year block, the fallback literal row is added only when
                    // the first balance-list entry has a positive opening value.
                    if (FinancialYearBalanceList.Count > 0)
                    {

                        if (FinancialYearBalanceList[0].OpeningStockValue > 0)
                        {
                            _strUQry.AppendLine("union all  ");
                            _strUQry.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalanceList[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");

                        }
                    }
                }
                _strUQry.AppendLine("union all   ");
                // The current-year ledger rows repeat the previous-year query over @FromDate to
                // @ToDate and are appended to #temp.
                _strUQry.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                _strUQry.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                _strUQry.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                _strUQry.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                _strUQry.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                _strUQry.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                _strUQry.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _strUQry.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                _strUQry.AppendLine("and l.Date >= @FromDate  and l.Date <= @ToDate   ");
                if (!IsBranch && Branch != "-1")
                {
                    _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                }
                _strUQry.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                _strUQry.AppendLine("union all   ");
                // This summary turns #temp99 into the single 'Closing Stock' row of #temp, whose
                // ID equals its DisPlay. The '15A' schedule later reads the Credit of exactly that
                // row.
                _strUQry.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                _strUQry.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                _strUQry.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                _strUQry.AppendLine("0 as BodySerialNo,1007 as Ord from #temp99 group by display,AType   ");
                // The '15' row adds the literal and computed opening-stock debits of each period.
                // For example, a stored 1000 plus a computed 250 gives 1250. PreviousYear reads
                // #ttemp and CurrentYear reads #temp.
                _strUQry.AppendLine(" select '15' as ScheduleNo,null BreakUp,(select sum(a.debit) from #ttemp a where a.ID='OpeningStock')[PreviousYear],(select sum(a.debit) from #temp a where a.ID='OpeningStock')[CurrentYear] ,0 ord into #tt1 ");
                _strUQry.AppendLine(" union all ");
                // Temp rows are matched to a schedule by comparing AType with the schedule's
                // AccountType cast to varchar(20). Rows whose AType has no schedule entry never
                // add to any schedule line.
                _strUQry.AppendLine(" select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #ttemp att   inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[Balance],(select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #temp att   inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                // The ord values 1, 2 and 4 for these three master names, together with 0, 3 and 5
                // on the other rows, give #tt1 one row per ord from 0 to 5. That is what the final
                // join pairs on.
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900034 then 1 when a.MasterName=107900033 then 2 else 4 end  ord ");
                _strUQry.AppendLine("  from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900034,107900033,107900035) group by a.MasterName ");
                _strUQry.AppendLine(" union all ");
                // Net Purchases re-sums only the first two master names of the previous schedule
                // rows, so it excludes the ord 4 line.
                _strUQry.AppendLine(" select 'Net Purchases' as ScheduleNo,null BreakUp,(select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #ttemp att   inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType    ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900034,107900033))[PreviousYear],(select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #temp att   inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType    ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900034,107900033))[CurrentYear],3 as Ord ");
                _strUQry.AppendLine(" union all ");
                // The whole table's Debit-Credit decides this value. With debits totalling 600 and
                // credits totalling 1000, the sum is -400 and Gross profit is 400. When the sum is
                // not negative, HAVING removes the only row and the value is NULL.
                _strUQry.AppendLine(" select 'Gross profit' as ScheduleNo,null BreakUp,(select  case when SUM(debit - credit) > 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #ttemp  having SUM(debit - credit)<0)[PreviousYear] ,(select  case when SUM(debit - credit) > 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #temp  having SUM(debit - credit)<0)[CuurentYear]  ,5 as Ord  ");
                // ORDER BY on a SELECT INTO does not fix the row order of #tt1; the row pairing in
                // the final result comes from the join on Ord.
                _strUQry.AppendLine(" order by Ord ");



                // The closing-stock figure is the Credit of the 'Closing Stock' row that the
                // summary SELECT wrote. When no such row exists, the value is NULL.
                _strUQry.AppendLine(" select '15A' as ScheduleNo,null BreakUp,(select a.Credit from #ttemp a where a.ID='Closing Stock')[PreviousYear],(select a.Credit from #temp a where a.ID='Closing Stock')[CurrentYear],4 as Ord into #tt2 ");
                _strUQry.AppendLine(" union all ");
                // The credit-side schedules sum Credit-Debit, so credit balances show as positive
                // amounts. Their ord values are 0, 1 and 3, alongside 4 for '15A', 2 for Net Sales
                // and 5 for Gross Loss.
                _strUQry.AppendLine(" select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #ttemp att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[PreviousYear],(select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #temp att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[CurrentYear],Case when a.MasterName=107900031 then 0 when a.MasterName=107900036 then 1 else 3 end  ord ");
                _strUQry.AppendLine("  from [10001_ScheduleAccountTypeDetails] a  ");
                _strUQry.AppendLine(" where a.MasterName in (107900031,107900036,107900032) ");
                _strUQry.AppendLine(" group by a.MasterName ");
                _strUQry.AppendLine(" union all ");
                // Net Sales covers only the first two of the three credit-side master names, so it
                // excludes the ord 3 line.
                _strUQry.AppendLine(" select 'Net Sales' as ScheduleNo,null BreakUp,(select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #ttemp att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType     ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900031,107900036))[PreviousYear],(select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #temp att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType     ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900031,107900036))[CurrentYear],2 as Ord ");
                _strUQry.AppendLine(" union all ");
                // This mirrors Gross profit. A positive total Debit-Credit, for example debits of
                // 1000 against credits of 600, gives a Gross Loss of 400, and a total that is not
                // positive leaves it NULL. Since the two HAVING conditions exclude each other, at
                // most one of the two is non-NULL per period.
                _strUQry.AppendLine(" select 'Gross Loss' as ScheduleNo,null BreakUp,(select  case when SUM(debit - credit) < 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #ttemp  having SUM(debit - credit)>0     ), (select  case when SUM(debit - credit) < 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #temp  having SUM(debit - credit)>0     )   ,5 as Ord ");
                _strUQry.AppendLine(" order by Ord ");
                // Rows with equal Ord sit side by side, debit schedule on the left and credit
                // schedule on the right. FULL OUTER JOIN keeps a line even when one side lacks
                // that Ord, filling the missing side with NULLs. This SELECT is the only statement
                // in the batch that returns rows.
                _strUQry.AppendLine(" select * from   #tt1 a full outer join  #tt2 b on a.Ord=b.Ord ");
                // Dropping all six temp tables at the end means a later run on the same connection
                // will not fail at SELECT INTO on a table that already exists.
                _strUQry.AppendLine(" drop table #tt1 drop table #tt2 ");
                _strUQry.AppendLine(" drop table #temp drop table #temp99 ");
                _strUQry.AppendLine(" drop table #ttemp drop table #temp999   ");

            }
            else
            {
                // The single-period report reads the same balance sources as the comparative one
                // but builds only #temp99 and #temp.
                FinancialYearBalanceDetailsEntity FinancialYearBalance = objUCC.GetFinancialYearBalanceDetails(FinancialYear);

                List<FinancialYearBalanceDetailsEntity> FinancialYearBalanceList = objUCC.GetAllFinancialYearBalanceDetails();

                // The batch again starts by declaring @FromDate, @ToDate and @CloseStask.
                // @CloseStask stays 0.00 here as well, so the closing-stock summary is again
                // decided by the sign of the totals.
                _strUQry.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' " + "declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' " + "declare @CloseStask decimal ='0.00' ");
                _strUQry.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                _strUQry.AppendLine("into #TEMP99 from  [12001_StockLedgerDetails] ST     ");
                _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                _strUQry.AppendLine("where ST.Date <= @ToDate   ");
                if (!IsBranch && Branch != "-1")
                {
                    _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                }
                _strUQry.AppendLine("group by ProductId ,ProductBatch   ");

                if (FinancialYearBalanceList.Count > 0)
                {

                    if (FinancialYearBalanceList[0].OpeningStockValue > 0 || FinancialYearBalanceList[0].ClosingStockValue > 0)
                    {
                        _strUQry.AppendLine("union all  ");
                        _strUQry.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  " + (FinancialYearBalanceList[0].OpeningStockValue + FinancialYearBalanceList[0].ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");
                    }

                }
                // This uses the same choice between a stored literal opening row and a purely
                // computed opening row as the comparative current-year block.
                if (FinancialYearBalance != null && FinancialYearBalance.OpeningStockValue != null && FinancialYearBalance.OpeningStockValue != 0)
                {
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalance.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #temp     ");
                    _strUQry.AppendLine("union all  ");
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _strUQry.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                    _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }
                }
                else
                {
                    _strUQry.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _strUQry.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _strUQry.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _strUQry.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _strUQry.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _strUQry.AppendLine("into #temp from  [12001_StockLedgerDetails] ST     ");
                    _strUQry.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _strUQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    _strUQry.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                    }

                    if (FinancialYearBalanceList.Count > 0)
                    {

                        if (FinancialYearBalanceList[0].OpeningStockValue > 0)
                        {
                            _strUQry.AppendLine("union all  ");
                            _strUQry.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  " + FinancialYearBalanceList[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");

                        }
                    }
                }
                _strUQry.AppendLine("union all   ");
                // The ledger rows for the selected period are appended to #temp, and accounts that
                // net to zero are again left out.
                _strUQry.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                _strUQry.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                _strUQry.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                _strUQry.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                _strUQry.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                _strUQry.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                _strUQry.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _strUQry.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                _strUQry.AppendLine("and l.Date >= @FromDate  and l.Date <= @ToDate   ");
                if (!IsBranch && Branch != "-1")
                {
                    _strUQry.AppendLine("and TGI.branch in (" + BranchList + ")");
                }
                _strUQry.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                _strUQry.AppendLine("union all   ");
                _strUQry.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                _strUQry.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                _strUQry.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                _strUQry.AppendLine("0 as BodySerialNo,1007 as Ord from #temp99 group by display,AType   ");


                // There is one Balance column per schedule row instead of the PreviousYear and
                // CurrentYear pair, but the same ord values, so #tt1 and #tt2 still line up row
                // for row.
                _strUQry.AppendLine(" select '15' as ScheduleNo,null BreakUp,(select sum(a.debit) from #temp a where a.ID='OpeningStock')[Balance] ,0 ord into #tt1 ");
                _strUQry.AppendLine(" union all ");
                _strUQry.AppendLine(" select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp, ");
                _strUQry.AppendLine(" (select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #temp att    ");
                _strUQry.AppendLine(" inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900034 then 1 when a.MasterName=107900033 then 2 else 4 end  ord ");
                _strUQry.AppendLine("  from [10001_ScheduleAccountTypeDetails] a  ");
                _strUQry.AppendLine(" where a.MasterName in (107900034,107900033,107900035) ");
                _strUQry.AppendLine(" group by a.MasterName ");
                _strUQry.AppendLine(" union all ");
                _strUQry.AppendLine(" select 'Net Purchases' as ScheduleNo,null BreakUp, ");
                _strUQry.AppendLine(" (select   Sum(att.Debit-att.Credit)  ");
                _strUQry.AppendLine(" from  #temp att    ");
                _strUQry.AppendLine(" inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType    ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900034,107900033)),3 as Ord ");
                _strUQry.AppendLine(" union all ");
                // Gross profit is set only when #temp's total Debit-Credit is negative; otherwise
                // the subquery returns no row and the value is NULL.
                _strUQry.AppendLine(" select 'Gross profit' as ScheduleNo,null BreakUp, (select  case when SUM(debit - credit) > 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #temp  having SUM(debit - credit)<0)  ,5 as Ord  ");
                _strUQry.AppendLine(" order by Ord ");



                // '15A' again reads the Credit of the 'Closing Stock' summary row, here from #temp
                // only.
                _strUQry.AppendLine(" select '15A' as ScheduleNo,null BreakUp,(select a.Credit from #temp a where a.ID='Closing Stock')[Balance],4 as Ord into #tt2 ");
                _strUQry.AppendLine(" union all ");
                _strUQry.AppendLine(" select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp, ");
                _strUQry.AppendLine(" (select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #temp att   ");
                _strUQry.AppendLine(" inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                _strUQry.AppendLine(" where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900031 then 0 when a.MasterName=107900036 then 1 else 3 end  ord ");
                _strUQry.AppendLine("  from [10001_ScheduleAccountTypeDetails] a  ");
                _strUQry.AppendLine(" where a.MasterName in (107900031,107900036,107900032) ");
                _strUQry.AppendLine(" group by a.MasterName ");
                _strUQry.AppendLine(" union all ");
                _strUQry.AppendLine(" select 'Net Sales' as ScheduleNo,null BreakUp, ");
                _strUQry.AppendLine(" (select  Sum(att.Credit-att.Debit)  ");
                _strUQry.AppendLine(" from  #temp att   ");
                _strUQry.AppendLine(" inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType  ");
                _strUQry.AppendLine(" where    aa.MasterName in (107900031,107900036))[Balance],2 as Ord ");
                _strUQry.AppendLine(" union all ");
                // Gross Loss is set only when #temp's total Debit-Credit is positive, so it and
                // Gross profit are never both non-NULL.
                _strUQry.AppendLine(" select 'Gross Loss' as ScheduleNo,null BreakUp, (select  case when SUM(debit - credit) < 0 then 0.00 else abs(SUM(debit - credit)) end  ");
                _strUQry.AppendLine(" from #temp  having SUM(debit - credit)>0     )   ,5 as Ord ");
                _strUQry.AppendLine(" order by Ord ");
                // As in the comparative branch, this join on Ord produces the only result set of
                // the batch.
                _strUQry.AppendLine(" select * from   #tt1 a full outer join  #tt2 b on a.Ord=b.Ord ");
                _strUQry.AppendLine(" drop table #tt1 drop table #tt2 ");
                // Only the four tables this branch created are dropped; #ttemp and #temp999 are
                // never created in this path.
                _strUQry.AppendLine(" drop table #temp drop table #temp99      ");
            }
            // The complete batch runs in one call. The table returned is the output of the final
            // full outer join, since the DECLARE, SELECT INTO and DROP statements return no rows.
            DataTable dt = objTC.GetDataTableUsingQry(_strUQry.ToString());
            _ds.Tables.Add(dt);
            return _ds;
        }

        /// <summary>
        /// Turns a comma-separated branch string into a list of quoted T-SQL string literals for
        /// use inside an IN (...) clause.
        /// </summary>
        private static string QuoteBranchList(string Branch)
        {
            // Null or empty input is returned unchanged, without any quoting.
            if (string.IsNullOrEmpty(Branch))
            {
                return Branch;
            }
            // Each item is trimmed of spaces, stripped of surrounding single quotes, has any inner
            // quote doubled, and is then wrapped in quotes. For example, "B01, 'B02',O'X" becomes
            // 'B01','B02','O''X'.
            return string.Join(",", Branch.Split(',').Select(p => "'" + p.Trim().Trim('\'').Replace("'", "''") + "'"));
        }
    }
}
