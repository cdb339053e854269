/*
 * Builds and runs one T-SQL batch that returns a two-column statement for a date range. The
 * left-hand list (#tt1) and right-hand list (#tt2) each show a figure for the requested period and
 * one for the latest earlier financial year, and the two lists are joined side by side by row
 * number. RetriveSTATEMENTIVReport first finds the latest financial year that ended before Todate.
 * If one exists, it builds the prior-period temp tables for it; otherwise it creates placeholder
 * tables under the same names so the rest of the batch still resolves them. It then builds the
 * same chain of tables for the requested dates, derives both lists from them and drops every temp
 * table. BranchInList rewrites the incoming branch text into an IN-list before any branch clause
 * is appended.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    #region Report generation

    public partial class ReportController
    {
        /// <summary>
        /// Returns a DataSet holding one table that pairs left-hand and right-hand rows by
        /// position. FromDate and Todate bound the current period. FinancialYear selects the stored
        /// stock balances and the Executive filter for account '100000053'. Branch and IsBranch
        /// control the branch clause. ReportType is not read here. All figures are computed in SQL
        /// in a single call.
        /// </summary>
        public DataSet RetriveSTATEMENTIVReport(DateTime FromDate,DateTime Todate,string Branch,bool IsBranch, string ReportType,string FinancialYear)
        {
            // MasterDS ends up with exactly one table, added after the query runs.
            DataSet MasterDS = new DataSet();
            StringBuilder _Query = new StringBuilder();
            // Branch is rewritten only when it is neither null nor "-1". A "-1" value stays as it
            // is, so each later check against "-1" leaves out the branch clause.
            if (Branch != null && Branch != "-1")
            {
                Branch = BranchInList(Branch);
            }

            // FinalFYBD feeds only the current-period opening-stock step. From FinalFYBDlist only
            // the first element, in the order the call returns them, is ever read.
            FinancialYearBalanceDetailsEntity FinalFYBD = objUCC.GetFinancialYearBalanceDetails(FinancialYear);
            List <FinancialYearBalanceDetailsEntity> FinalFYBDlist = objUCC.GetAllFinancialYearBalanceDetails();
            UserController objUserCon = new UserController();
            List<FinancialYearDetailEntity> PFYDEntityList = new System.Collections.Generic.List<FinancialYearDetailEntity>();
            System.Collections.Generic.List<FinancialYearDetailEntity> PFYentityLt = new System.Collections.Generic.List<FinancialYearDetailEntity>();
            // Sorting by EndDate in ascending order means the last element of any filtered subset
            // is the latest-ending year.
            var FYDlist =objUserCon.GetAllFinancialYearDetail().OrderBy(f => f.EndDate);
            if (FYDlist != null)
            {
                PFYDEntityList = FYDlist.ToList();
            }
            if (PFYDEntityList.Count > 0)
            {
                // Only years whose EndDate is strictly before Todate qualify, and FindAll keeps
                // the ascending order. With no qualifying year, the placeholder branch below runs
                // instead.
                PFYentityLt = PFYDEntityList.FindAll(p => p.EndDate < Todate);
            }

            // Dates are embedded as MM-dd-yyyy literals with no time part, so @ToDate is midnight
            // at the start of Todate. @CloseStask is declared as 0.00 and nothing later in the
            // batch assigns it, so each "case when @CloseStask > 0" below takes its else arm.
            _Query.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' declare @CloseStask decimal ='0.00' ");
            DataTable _Table=new DataTable();
            // Prior-period block: fills #TEMP999 (closing stock), #ttemp (trading rows), #ttemppl
            // (profit and loss rows), #ttttUD (balances before the period) and #ttempp2
            // (balance-sheet rows) for the latest earlier year. These feed the second figure
            // column of both lists.
            if (PFYentityLt.Count > 0)
            {
                // Stored balances of that prior year, looked up by its FinancialYear. A null
                // result sends the opening stock down the computed-only path.
                FinancialYearBalanceDetailsEntity FinalPFYdd = objUCC.GetFinancialYearBalanceDetails(PFYentityLt[PFYentityLt.Count - 1].FinancialYear);


                // The prior-year bounds and the FinancialYear used further down all come from this
                // same last list element.
                _Query.AppendLine(" declare @PFromDate datetime='" + PFYentityLt[PFYentityLt.Count - 1].StartDate.ToString("MM-dd-yyyy") + "' declare @PToDate datetime='" + PFYentityLt[PFYentityLt.Count - 1].EndDate.ToString("MM-dd-yyyy") + "' declare @PCloseStask decimal ='0.00' ");

                // Closing stock per product and batch: average cost (total received value / total
                // received quantity, or 0 when both are 0) times quantity on hand (received minus
                // issued), kept only when positive. Example: 10 received for 200 and 4 issued
                // gives 20 per unit × 6 = 120 in Debit. Credit is the literal 0, since its
                // expression sits inside an SQL comment.
                _Query.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                // There is no lower date bound, so the stock figure is cumulative from the first
                // stock entry up to the end of the prior year.
                _Query.AppendLine("into #TEMP999 from  [12001_StockLedgerDetails] ST     ");
                _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                _Query.AppendLine("where ST.Date <= @PToDate   ");
                // The branch clause is added only when IsBranch is false and Branch is not "-1".
                // Every branch clause in the batch uses this same test.
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }
                // Grouping by ProductId and ProductBatch gives each product-batch its own average
                // cost.
                _Query.AppendLine("group by ProductId ,ProductBatch   ");

                // Stored prior-year stock values add one Credit row equal to opening plus closing,
                // only when either value is positive. Example: opening 1000 and closing 500 add
                // Credit 1500.
                if (FinalPFYdd != null)
                {
                    if (FinalPFYdd.OpeningStockValue > 0 || FinalPFYdd.ClosingStockValue > 0)
                    {
                        _Query.AppendLine("union all  ");
                        _Query.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  " + (FinalPFYdd.OpeningStockValue + FinalPFYdd.ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");
                    }

                }
                // A nonzero stored opening stock starts #ttemp with that literal value as a Debit
                // row and then adds the computed stock. INTO sits in the first SELECT of the UNION
                // ALL, so rows from every unioned SELECT land in #ttemp.
                if (FinalPFYdd != null && FinalPFYdd.OpeningStockValue != null && FinalPFYdd.OpeningStockValue != 0)
                {
                    _Query.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  " + FinalPFYdd.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #ttemp     ");
                    _Query.AppendLine("union all  ");

                    // This opening-stock aggregate has no GROUP BY, so it returns one row pooled
                    // over all products. Example: 10 units for 100 and 10 units for 300, with 5
                    // issued in total, give 400/20 = 20 per unit × 15 on hand = 300.
                    _Query.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _Query.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                    _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _Query.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");

                    // Rows of TransType '220101' count up to the end of the prior year. All other
                    // rows count only when dated strictly before its start.
                    _Query.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                }
                else
                {
                    // Without a nonzero stored opening value, #ttemp is created from the computed
                    // opening stock alone, optionally followed by a stored value below.
                    _Query.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    _Query.AppendLine("into #ttemp from  [12001_StockLedgerDetails] ST     ");
                    _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    _Query.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");

                    _Query.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");
                    if (!IsBranch && Branch != "-1")
                    {
                        _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    // Reads the first entry of FinalFYBDlist, not the prior year's entry. The
                    // extra Debit row is added only for a positive OpeningStockValue.
                    if (FinalFYBDlist.Count > 0)
                    {
                        if (FinalFYBDlist[0].OpeningStockValue > 0)
                        {

                            _Query.AppendLine("union all  ");
                            _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  " + FinalFYBDlist[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");

                        }
                    }

                }

                // Continues #ttemp with one row per ledger account of the seven listed types dated
                // inside the prior year. A positive net (debit minus credit) goes to Debit; a
                // negative net goes to Credit as its absolute value. Example: a net of -250 gives
                // Debit 0 and Credit 250.
                _Query.AppendLine("union all   ");
                _Query.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                _Query.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                // Types '199000028' and '199000027' are fixed at order 1004. Every other type
                // takes the value from dbo.GetDisplayORd.
                _Query.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                _Query.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                _Query.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                _Query.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                _Query.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _Query.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                _Query.AppendLine("and l.Date >= @PFromDate  and l.Date <= @PToDate   ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }

                // HAVING drops accounts whose net is exactly zero. The order expression is grouped
                // so that it can be selected.
                _Query.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                _Query.AppendLine("union all   ");

                // Last part of #ttemp: the prior closing stock, folded into one row per Display
                // and AType. With @CloseStask at 0, a positive Debit+Credit total goes to Credit
                // as its absolute value, and a negative total is copied into Debit as it is.
                // Example: stock Debit 120 plus stored Credit 50 total 170, giving Credit 170.
                _Query.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                _Query.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                _Query.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                _Query.AppendLine("0 as BodySerialNo,1007 as Ord from #temp999 group by display,AType   ");
                // #ttemppl opens with the gross result, which is the net of every #ttemp row at
                // order 1008. Debit gets the net when debits exceed credits; otherwise Credit gets
                // its absolute value. Example: debits 900 and credits 1200 give Credit 300.
                _Query.AppendLine(" select 'GrossProfit/Loss' Display,'GrossProfit/Loss' ID,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
                _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 1008 ord   ");
                _Query.AppendLine(" into #ttemppl from #ttemp      ");
                _Query.AppendLine(" union all   ");

                // Adds one row per account of the fifteen listed types dated inside the prior
                // year. There is no HAVING here, so accounts that net to zero appear with both
                // sides 0.
                _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay], l.Account Id,case when SUM(Debit - Credit) > 0   ");
                _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))      ");
                _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord   ");
                _Query.AppendLine(" from MasterAccountType mty  inner join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                _Query.AppendLine(" inner  join [10001_LedgerDetails] l on l.Account = mty.mastername   ");
                _Query.AppendLine(" inner  join [10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");

                _Query.AppendLine(" inner  join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _Query.AppendLine(" where l.Date >= @PFromDate  and l.Date <= @PToDate  and AccountType     ");
                _Query.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')     ");

                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and g.branch in (" + Branch + ")");
                }
                _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name ,mtat.NodeID   ");
                _Query.AppendLine(" union all   ");

                // Adds account '100000053' for entries inside the prior year whose Executive
                // equals that year's FinancialYear, folded into one row at order 0.
                _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
                _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))   ");
                _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, 0 ord   ");
                _Query.AppendLine(" from[10001_LedgerDetails] l   inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId   ");
                _Query.AppendLine(" where    l.Date between @PFromDate and @PToDate  and     TGI.Executive = '" + PFYentityLt[PFYentityLt.Count - 1].FinancialYear + "'  and   ");
                _Query.AppendLine(" l.Account = '100000053'   ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }
                _Query.AppendLine("  Group by l.Account   ");


                // #ttttUD collects what precedes the prior period. It holds the same fifteen
                // account types dated before @PFromDate, with zero nets dropped.
                _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
                _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))        ");
                _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord   ");
                _Query.AppendLine(" into #ttttUD from MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID      ");
                _Query.AppendLine(" inner join[10001_LedgerDetails] l on  l.Account = mty.mastername   ");
                _Query.AppendLine(" inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");
                _Query.AppendLine(" inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _Query.AppendLine(" where l.Date < @PFromDate  and AccountType         ");
                _Query.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')         ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and g.branch in (" + Branch + ")");
                }

                _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name ,mtat.NodeID  having SUM(Debit - Credit)<>0 ");
                _Query.AppendLine(" union all   ");
                _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
                _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))   ");
                _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, 0 ord   ");
                _Query.AppendLine(" from[10001_LedgerDetails] l   inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId   ");
                // This is the complement of the Executive filter above: same account, every other
                // Executive value, and everything up to the end of the prior year.
                _Query.AppendLine(" where    l.Date <= @PToDate  and     TGI.Executive <> '" + PFYentityLt[PFYentityLt.Count - 1].FinancialYear + "'  and   ");
                _Query.AppendLine(" l.Account = '100000053'   ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }
                _Query.AppendLine("  Group by l.Account   ");

                // #ttempp2 is the prior year's balance-sheet list. HAVING on the ungrouped
                // aggregate keeps at most one of these two rows: 'Net Profit' when #ttemppl
                // credits exceed debits, 'Net Loss' when debits exceed credits, and neither when
                // they are equal. Example: debits 500 and credits 800 give 'Net Profit' with
                // Credit 300.
                _Query.AppendLine(" select 'Net Profit' DisPlay,'Net Profit'[AType],'Net Profit' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
                _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord into #ttempp2 from #ttemppl    having SUM(debit - credit)<0    ");
                _Query.AppendLine(" union all   ");
                _Query.AppendLine(" select 'Net Loss' DisPlay,'Net Loss'[AType],'Net Loss' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
                _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord from #ttemppl    having SUM(debit - credit)>0    ");
                _Query.AppendLine(" union all   ");

                // Applies the same split to #ttttUD, producing 'Undistributed Net Profit' or
                // 'Undistributed Net Loss'. The labels are also stored in AType so later lookups
                // can find them by name.
                _Query.AppendLine(" select 'Undistributed Net Profit' DisPlay,'Undistributed Net Profit'[AType], 'Undistributed Net Profit' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
                _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord  from #ttttUD   having SUM(debit - credit)<0    ");
                _Query.AppendLine(" union all   ");
                _Query.AppendLine(" select 'Undistributed Net Loss' DisPlay,'Undistributed Net Loss'[AType], 'Undistributed Net Loss' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
                _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord  from #ttttUD   having SUM(debit - credit)>0    ");
                _Query.AppendLine(" union all   ");


                // Adds balance-sheet accounts of the nineteen listed types, cumulative up to
                // @PToDate with no start bound. Each type maps to a fixed order from 1001 to 1018,
                // with '199000003' and '199000005' sharing 1010. AType holds the account type so
                // it can match 10001_ScheduleAccountTypeDetails.AccountType.
                _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay], AccountType [AType],CAST(l.Account as varchar(10)) Id,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit)      ");
                _Query.AppendLine(" else 0.00 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit,   ");
                _Query.AppendLine(" 0 as BodySerialNo, case  when AccountType='199000001'  then 1001   when AccountType='199000034'  then 1002   when AccountType='199000020'  then 1003   ");
                _Query.AppendLine(" when AccountType='199000035'  then 1004   when AccountType='199000036'  then 1005   when AccountType='199000025'  then 1006   when AccountType='199000037'  then 1007   ");
                _Query.AppendLine(" when AccountType='199000038'  then 1008   when AccountType='199000039'  then 1009   when AccountType='199000003'  then 1010   when AccountType='199000005'  then 1010   ");
                _Query.AppendLine(" when AccountType='199000002'  then 1011   when AccountType='199000007'  then 1012   when AccountType='199000040'  then 1013   when AccountType='199000021'  then 1014   ");
                _Query.AppendLine(" when AccountType='199000024'  then 1015   when AccountType='199000041'  then 1016   when AccountType='199000042'  then 1017   when AccountType='199000004'  then 1018   ");
                _Query.AppendLine(" else 9999 end ord  from MasterAccountType mty  inner   ");
                _Query.AppendLine(" join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                _Query.AppendLine(" inner  join [10001_LedgerDetails] l on l.Account = mty.mastername   ");
                _Query.AppendLine(" inner  join [10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");

                _Query.AppendLine(" inner  join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                _Query.AppendLine(" where l.Date <= @PToDate and AccountType     ");
                _Query.AppendLine(" in ('199000001','199000034','199000020','199000035','199000036','199000025','199000037','199000038','199000039','199000003','199000005','199000002','199000007','199000040','199000021','199000024','199000041','199000042','199000004')       ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and g.branch in (" + Branch + ")");
                }
                _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name,mtat.NodeID  having SUM(Debit - Credit)<>0  ");


                _Query.AppendLine(" union all   ");

                // Closing stock enters #ttempp2 on the side opposite to #ttemp, so a positive
                // total goes to Debit here. Grouping by Display alone folds both closing-stock
                // rows into one. AType is set to 'Closing Stock' so the right-hand list can look
                // it up; the row's order is 4000.
                _Query.AppendLine(" select DisPlay,DisPlay AType,DisPlay [Id], case when @CloseStask> 0 then @CloseStask else(case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0   ");
                _Query.AppendLine(" then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Debit,case when @CloseStask> 0 then 0.00   ");
                _Query.AppendLine(" else(case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                _Query.AppendLine(" 0 as BodySerialNo,4000 as Ord from #temp999 group by Display    ");

            }
            else
            {
                // With no earlier year, the five prior-period tables are created with one all-zero
                // row each, because later statements read and drop them. No #ttempp2 row then
                // carries a schedule account type, 'Net Profit' or 'Closing Stock', so every
                // previous-year lookup sums no rows and yields null.
                _Query.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord into  #ttemp       ");
                _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #temp999       ");
                _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #ttemppl       ");
                _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #ttttUD       ");
                _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #ttempp2       ");
            }
            // Current-period block, run in both cases. It builds #TEMP99, #temp, #temppl, #tttUD
            // and #tempp2 in the same way as the prior block, bounded by @FromDate and @ToDate
            // instead.
            _Query.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
            _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
            _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
            _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
            _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
            _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
            _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
            // Current closing stock covers every stock entry up to @ToDate, with no lower bound.
            _Query.AppendLine("into #TEMP99 from  [12001_StockLedgerDetails] ST     ");
            _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
            _Query.AppendLine("where ST.Date <= @ToDate   ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and TGI.branch in (" + Branch + ")");
            }
            _Query.AppendLine("group by ProductId ,ProductBatch   ");

            // Uses the first FinalFYBDlist entry, not the requested year's entry, for the stored
            // opening-plus-closing Credit row.
            if (FinalFYBDlist.Count > 0)
            {
                if (FinalFYBDlist[0].OpeningStockValue > 0 || FinalFYBDlist[0].ClosingStockValue > 0)
                {
                    _Query.AppendLine("union all  ");
                    _Query.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  " + (FinalFYBDlist[0].OpeningStockValue + FinalFYBDlist[0].ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");
                }

            }
            // Uses FinalFYBD, the requested year's stored balances. The pooled calculation and the
            // TransType rule match the prior block, with the boundary moved to @FromDate.
            if (FinalFYBD != null && FinalFYBD.OpeningStockValue != null && FinalFYBD.OpeningStockValue != 0)
            {
                _Query.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  " + FinalFYBD.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #temp     ");
                _Query.AppendLine("union all  ");

                _Query.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                _Query.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                _Query.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");

                _Query.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }
            }
            else
            {
                // Computed-only path for the current opening stock. A positive OpeningStockValue
                // from the first FinalFYBDlist entry may be appended below.
                _Query.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                _Query.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                _Query.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                _Query.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                _Query.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                _Query.AppendLine("into #temp from  [12001_StockLedgerDetails] ST     ");
                _Query.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                _Query.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");

                _Query.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");
                if (!IsBranch && Branch != "-1")
                {
                    _Query.AppendLine("and TGI.branch in (" + Branch + ")");
                }
                if (FinalFYBDlist.Count > 0)
                {
                    if (FinalFYBDlist[0].OpeningStockValue > 0)
                    {

                        _Query.AppendLine("union all  ");
                        _Query.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  " + FinalFYBDlist[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");

                    }

                }
                
            }
            // Trading accounts dated inside the requested range. The order rules and the exclusion
            // of zero nets match the prior block.
            _Query.AppendLine("union all   ");
            _Query.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
            _Query.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
            _Query.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
            _Query.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
            _Query.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
            _Query.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
            _Query.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
            _Query.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
            _Query.AppendLine("and l.Date >= @FromDate  and l.Date <= @ToDate   ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and TGI.branch in (" + Branch + ")");
            }
            _Query.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
            _Query.AppendLine("union all   ");

            // Current closing stock from #TEMP99, folded per Display and AType, with a positive
            // total placed in Credit.
            _Query.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
            _Query.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
            _Query.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
            _Query.AppendLine("0 as BodySerialNo,1007 as Ord from #temp99 group by display,AType   ");
            // #temppl opens with the current gross result, the net of all #temp rows.
            _Query.AppendLine(" select 'GrossProfit/Loss' Display,'GrossProfit/Loss' ID,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
            _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 1008 ord   ");
            _Query.AppendLine(" into #temppl from #temp      ");
            _Query.AppendLine(" union all   ");

            _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay], l.Account Id,case when SUM(Debit - Credit) > 0   ");
            _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))      ");
            _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord   ");
            _Query.AppendLine(" from MasterAccountType mty  inner join MasterDetails mt on mty.MasterName = mt.NodeID   ");
            _Query.AppendLine(" inner  join [10001_LedgerDetails] l on l.Account = mty.mastername   ");
            _Query.AppendLine(" inner  join [10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");

            _Query.AppendLine(" inner  join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
            _Query.AppendLine(" where l.Date >= @FromDate  and l.Date <= @ToDate  and AccountType     ");
            _Query.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')     ");

            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and g.branch in (" + Branch + ")");
            }
            _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name ,mtat.NodeID   ");
            _Query.AppendLine(" union all   ");

            _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
            _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))   ");
            _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, 0 ord   ");
            _Query.AppendLine(" from[10001_LedgerDetails] l   inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId   ");
            // Single quotes in FinancialYear are doubled so the value stays inside one SQL string
            // literal.
            _Query.AppendLine(" where    l.Date between @FromDate and @ToDate  and     TGI.Executive = '" + (FinancialYear ?? string.Empty).Replace("'", "''") + "'  and   ");
            _Query.AppendLine(" l.Account = '100000053'   ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and TGI.branch in (" + Branch + ")");
            }
            _Query.AppendLine("  Group by l.Account   ");


            // #tttUD holds the fifteen account types dated before @FromDate, plus the account
            // '100000053' rows added below.
            _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
            _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))        ");
            _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord   ");
            _Query.AppendLine(" into #tttUD from MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID      ");
            _Query.AppendLine(" inner join[10001_LedgerDetails] l on  l.Account = mty.mastername   ");
            _Query.AppendLine(" inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");
            _Query.AppendLine(" inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
            _Query.AppendLine(" where l.Date < @FromDate  and AccountType         ");
            _Query.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')         ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and g.branch in (" + Branch + ")");
            }

            _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name ,mtat.NodeID  having SUM(Debit - Credit)<>0 ");
            _Query.AppendLine(" union all   ");
            _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0   ");
            _Query.AppendLine(" then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))   ");
            _Query.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, 0 ord   ");
            _Query.AppendLine(" from[10001_LedgerDetails] l   inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId   ");
            // Complement of the Executive filter above: every other Executive value, up to
            // @ToDate.
            _Query.AppendLine(" where    l.Date <= @ToDate  and     TGI.Executive <> '" + (FinancialYear ?? string.Empty).Replace("'", "''") + "'  and   ");
            _Query.AppendLine(" l.Account = '100000053'   ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and TGI.branch in (" + Branch + ")");
            }
            _Query.AppendLine("  Group by l.Account   ");

            // Current 'Net Profit' or 'Net Loss' from #temppl starts #tempp2. At most one of the
            // two rows survives its HAVING.
            _Query.AppendLine(" select 'Net Profit' DisPlay,'Net Profit'[AType],'Net Profit' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
            _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord into #tempp2 from #temppl    having SUM(debit - credit)<0    ");
            _Query.AppendLine(" union all   ");
            _Query.AppendLine(" select 'Net Loss' DisPlay,'Net Loss'[AType],'Net Loss' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
            _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord from #temppl    having SUM(debit - credit)>0    ");
            _Query.AppendLine(" union all   ");

            _Query.AppendLine(" select 'Undistributed Net Profit' DisPlay,'Undistributed Net Profit'[AType], 'Undistributed Net Profit' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
            _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord  from #tttUD   having SUM(debit - credit)<0    ");
            _Query.AppendLine(" union all   ");
            _Query.AppendLine(" select 'Undistributed Net Loss' DisPlay,'Undistributed Net Loss'[AType], 'Undistributed Net Loss' Id,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,   ");
            _Query.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 3002 as Ord  from #tttUD   having SUM(debit - credit)>0    ");
            _Query.AppendLine(" union all   ");
            // Current balance-sheet accounts, cumulative up to @ToDate, with the same fixed order
            // mapping as the prior block.
            _Query.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay], AccountType [AType],CAST(l.Account as varchar(10)) Id,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit)      ");
            _Query.AppendLine(" else 0.00 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit,   ");
            _Query.AppendLine(" 0 as BodySerialNo, case  when AccountType='199000001'  then 1001   when AccountType='199000034'  then 1002   when AccountType='199000020'  then 1003   ");
            _Query.AppendLine(" when AccountType='199000035'  then 1004   when AccountType='199000036'  then 1005   when AccountType='199000025'  then 1006   when AccountType='199000037'  then 1007   ");
            _Query.AppendLine(" when AccountType='199000038'  then 1008   when AccountType='199000039'  then 1009   when AccountType='199000003'  then 1010   when AccountType='199000005'  then 1010   ");
            _Query.AppendLine(" when AccountType='199000002'  then 1011   when AccountType='199000007'  then 1012   when AccountType='199000040'  then 1013   when AccountType='199000021'  then 1014   ");
            _Query.AppendLine(" when AccountType='199000024'  then 1015   when AccountType='199000041'  then 1016   when AccountType='199000042'  then 1017   when AccountType='199000004'  then 1018   ");
            _Query.AppendLine(" else 9999 end ord  from MasterAccountType mty  inner   ");
            _Query.AppendLine(" join MasterDetails mt on mty.MasterName = mt.NodeID   ");
            _Query.AppendLine(" inner  join [10001_LedgerDetails] l on l.Account = mty.mastername   ");
            _Query.AppendLine(" inner  join [10001_GeneralInfoDetails] g on l.TransId = g.TransId   ");

            _Query.AppendLine(" inner  join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
            _Query.AppendLine(" where l.Date <= @ToDate and AccountType     ");
            _Query.AppendLine(" in ('199000001','199000034','199000020','199000035','199000036','199000025','199000037','199000038','199000039','199000003','199000005','199000002','199000007','199000040','199000021','199000024','199000041','199000042','199000004')       ");
            if (!IsBranch && Branch != "-1")
            {
                _Query.AppendLine("and g.branch in (" + Branch + ")");
            }
            _Query.AppendLine(" Group by l.Account,AccountType,mtat.Name,mtat.NodeID  having SUM(Debit - Credit)<>0  ");


            _Query.AppendLine(" union all   ");

            // Current closing stock row in #tempp2, with AType 'Closing Stock' and order 4000.
            _Query.AppendLine(" select DisPlay,DisPlay AType,DisPlay [Id], case when @CloseStask> 0 then @CloseStask else(case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0   ");
            _Query.AppendLine(" then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Debit,case when @CloseStask> 0 then 0.00   ");
            _Query.AppendLine(" else(case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
            _Query.AppendLine(" 0 as BodySerialNo,4000 as Ord from #temp99 group by Display     ");

            // #tt1 builds the left-hand list. In a UNION the first SELECT names the columns, so
            // each row's fourth value lands in CurrentYear and its fifth in PreviousYear whatever
            // alias later SELECTs use. In the schedule rows the fourth value sums #tempp2
            // (current) and the fifth sums #ttempp2 (prior). Heading rows use whole-number orders
            // with null figures.
            _Query.AppendLine(" select 'Own Funds' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],1 as Ord into #tt1  ");
            _Query.AppendLine(" union all ");
            // One row per listed schedule master. Each figure is the absolute net of the rows
            // whose AType matches any AccountType mapped to that master. Orders are 107900001 →
            // 1.1, 107900002 → 1.2 and 107900003 → 1.4, leaving 1.3 for the appropriation row. A
            // master with no matching rows yields null, not 0.
            _Query.AppendLine(" select dbo.getnamebyid( a.MasterName) as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[PreviousYear], ");
            _Query.AppendLine("  (select   abs(SUM(debit - credit))  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],case when a.masterName=107900001 then 1.1 when a.masterName=107900002 then 1.2 when a.masterName=107900003 then 1.4  else 1.5 end  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900001,107900002,107900003)  group by a.MasterName   ");
            _Query.AppendLine("   union all ");
            // Net profit of each period, read from its 'Net Profit' row. The figure is null in a
            // period that had a loss.
            _Query.AppendLine("  select 'Profit & Loss Appropriation Account(If Balance is Profit)' Particulars,null as ScheduleNo,null BreakUp,(select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #tempp2  a where a.AType='Net Profit'  )  , (select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #ttempp2  a where a.AType='Net Profit'  )  ,1.3 as Ord ");
            _Query.AppendLine("   union all ");
            _Query.AppendLine("   select 'Deposits & Borrowings' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],2 as Ord ");
            _Query.AppendLine("    union all ");
            // Same lookup for four masters, ordered 2.1 to 2.4.
            _Query.AppendLine(" select dbo.getnamebyid( a.MasterName) as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[PreviousYear], ");
            _Query.AppendLine("  (select   abs(SUM(debit - credit))  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],case when a.masterName=107900004 then 2.1 when a.masterName=107900005 then 2.2 when a.masterName=107900006 then 2.3 when a.masterName=107900007 then 2.4 else 2.5 end  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900004,107900005,107900006,107900007)  group by a.MasterName ");
            _Query.AppendLine("   union all ");
            _Query.AppendLine("   select 'Current Liabilties & Provisions' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],3 as Ord ");
            _Query.AppendLine("    union all ");
            // Same lookup for three masters, ordered 3.1 to 3.3.
            _Query.AppendLine(" select dbo.getnamebyid( a.MasterName) as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[PreviousYear], ");
            _Query.AppendLine("  (select   abs(SUM(debit - credit))  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],case when a.masterName=107900008 then 3.1 when a.masterName=107900010 then 3.2 when a.masterName=107900011 then 3.3 else 3.4 end  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900008,107900010,107900011)  group by a.MasterName ");
            // ORDER BY inside SELECT INTO does not fix the stored row order. That is why the final
            // query numbers rows again by ord.
            _Query.AppendLine("   order by ord ");
            // #tt2 builds the right-hand list. Component rows put the current figure in the third
            // position (BreakUp) and leave both year columns null. 'Net Block' rows put the
            // current sum in CurrentYear and the prior sum in PreviousYear.
            _Query.AppendLine("   select 'Fixed Assets' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],4 as Ord into #tt2 ");
            _Query.AppendLine(" union all ");
            _Query.AppendLine(" select 'Gross Value (Cost)' as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], 4.1  ord  ");
            // The gross-value row covers master 107900013 only, using the current period's figure.
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900013)  group by a.MasterName  ");
            _Query.AppendLine("  union all ");
            // 'Less' rows are labels with all figures null. The 'Net Block' row that follows shows
            // the same master's absolute sum for each period.
            _Query.AppendLine("   select 'Less : Depriciation' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],4.2 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900013))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900013))  [PreviousYear],4.2 as Ord ");
            _Query.AppendLine("  union all ");
            // Same pattern for master 107900015, at orders 5 to 5.2.
            _Query.AppendLine(" select 'Investments' as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], 5  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900015)  group by a.MasterName  ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("   select 'Less : Depriciation in value of investments' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],5.1 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900015))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900015))  [PreviousYear],5.2 as Ord ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("  select 'Loans and Advances' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],6 as Ord  ");
            _Query.AppendLine(" union all ");
            // One component row each for 107900016 (6.1) and 107900017 (6.2).
            _Query.AppendLine(" select dbo.getnamebyid( a.MasterName) as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], case when a.MasterName=107900016 then 6.1  when a.MasterName=107900017 then 6.2 else 6.3 end  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900016,107900017)  group by a.MasterName  ");
            _Query.AppendLine("    union all ");
            // 'Total' sums both loan masters together into BreakUp at order 6.3.
            _Query.AppendLine("   select 'Total' Particulars,null  ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900016,107900017)) BreakUp, null [CurrentYear], null  [PreviousYear],6.3 as Ord ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("   select 'Less : NPA Provision' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],6.4 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900016,107900017))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900016,107900017))  [PreviousYear],6.5 as Ord ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("  select 'Current Assets & Advances' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],7 as Ord  ");
            _Query.AppendLine("  union all ");
            // Closing stock is found by AType 'Closing Stock', which the order-4000 rows of
            // #tempp2 and #ttempp2 carry. ScheduleNo is the fixed text '15A'.
            _Query.AppendLine("  select 'Closing Stock' Particulars,'15A' as ScheduleNo,null BreakUp,(select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #tempp2  a where a.AType='Closing Stock'  )  , (select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #ttempp2  a where a.AType='Closing Stock'  )  ,7.1 as Ord ");
            _Query.AppendLine("  union all ");
            // Masters 107900021, 107900023 and 107900024 each follow the component / Less / Net
            // Block pattern within the 7.x orders.
            _Query.AppendLine(" select 'Other Assets' as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], 7.2  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900021)  group by a.MasterName  ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("   select 'Less : Provision' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],7.3 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900021))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900021))  [PreviousYear],7.4 as Ord ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine(" select 'Sundry Debtors' as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], 7.5  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900023)  group by a.MasterName  ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("   select 'Less : Provision' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],7.6 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900023))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900023))  [PreviousYear],7.8 as Ord ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine(" select 'Cash & Bank Balances' as Particulars,dbo.getnamebyid( a.MasterName) as ScheduleNo,(select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName=a.MasterName) BreakUp,null [PreviousYear], ");
            _Query.AppendLine("  null [Balance], 7.9  ord  ");
            _Query.AppendLine("   from [10001_ScheduleAccountTypeDetails] a where a.MasterName in (107900024)  group by a.MasterName  ");
            _Query.AppendLine("  union all ");
            _Query.AppendLine("   select 'Less : Provision' Particulars,null  ScheduleNo,null BreakUp, null  [CurrentYear], null  [PreviousYear],7.91 as Ord ");
            _Query.AppendLine("    union all ");
            _Query.AppendLine("   select 'Net Block' Particulars,null  ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #tempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900024))  [CurrentYear], (select   abs(SUM(debit - credit))  ");
            _Query.AppendLine("  from  #ttempp2 att  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
            _Query.AppendLine("  where    aa.MasterName  in (107900024))  [PreviousYear],7.92 as Ord ");
            _Query.AppendLine("  union all ");
            // Net loss at order 8 closes the right-hand list. It is null in a period that had a
            // profit.
            _Query.AppendLine("  select 'Profit & Loss Appropriation Account(If Balance is Loss)' Particulars,null as ScheduleNo,null BreakUp,(select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #tempp2  a where a.AType='Net Loss'  )  , (select  abs(SUM(debit - credit))   ");
            _Query.AppendLine("  from #ttempp2  a where a.AType='Net Loss'  )  ,8 as Ord ");
            
            _Query.AppendLine("  order by ord ");
            // Both lists are numbered 1, 2, 3… by ord and joined on that number, so output row n
            // pairs the n-th left item with the n-th right item. FULL OUTER JOIN keeps the extra
            // rows of the longer list, with nulls on the other side. Rows that share an ord, such
            // as the two 4.2 rows, get an unspecified relative number. This is the only SELECT in
            // the batch without INTO, so it is the batch's one result set.
            _Query.AppendLine(" select * from  ");
            _Query.AppendLine(" (select *,row_number() over (order by ord)[rnk]  from #tt1) a ");
            _Query.AppendLine(" full outer join ");
            _Query.AppendLine(" (select *,row_number() over (order by ord)[rnk]  from #tt2) b on a.rnk=b.rnk ");

            // Each DROP fails if its table was not created, which is why the no-prior-year path
            // creates placeholders under the same names.
            _Query.AppendLine(" drop table #temp drop table #temppl drop table #tempp2  drop table #temp99    ");
            _Query.AppendLine(" drop table #ttemp drop table #ttemppl drop table #ttempp2  drop table #temp999    ");
            _Query.AppendLine(" drop table #tttUD   drop table #ttttUD  drop table #tt1    drop table #tt2  ");

            // The assembled batch goes to objTC.GetDataTableUsingQry in one call, and its table
            // becomes the only table in MasterDS.
            _Table = objTC.GetDataTableUsingQry(_Query.ToString());
            MasterDS.Tables.Add(_Table);

            return MasterDS;
        }

        /// <summary>
        /// Converts comma-separated branch text into the body of an SQL IN-list. Commas and
        /// whitespace between tokens are skipped. A token that starts with a quote is read up to
        /// its closing quote, and any text after that quote up to the next comma is dropped.
        /// Example: "12, 'A''B', x y" becomes "12,'A''B','x y'".
        /// </summary>
        private static string BranchInList(string branch)
        {
            List<string> items = new List<string>();
            int i = 0;
            while (i < branch.Length)
            {
                while (i < branch.Length && (branch[i] == ',' || char.IsWhiteSpace(branch[i]))) i++;
                // Trailing separators end the scan here, so "1,2, " gives "1,2" and input made
                // only of separators gives an empty string.
                if (i >= branch.Length) break;
                StringBuilder sb = new StringBuilder();
                if (branch[i] == '\'')
                {
                    i++;
                    while (i < branch.Length)
                    {
                        if (branch[i] == '\'')
                        {
                            // Two quotes in a row inside a quoted token stand for one literal
                            // quote; a single quote closes the token.
                            if (i + 1 < branch.Length && branch[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(branch[i++]);
                    }
                    while (i < branch.Length && branch[i] != ',') i++;
                    // Re-quoting doubles every quote again, so a value round-trips: 'A''B' is read
                    // as A'B and written back as 'A''B'.
                    items.Add("'" + sb.ToString().Replace("'", "''") + "'");
                }
                else
                {
                    while (i < branch.Length && branch[i] != ',') sb.Append(branch[i++]);
                    string v = sb.ToString().Trim();
                    // Unquoted tokens are trimmed. Only tokens made entirely of '0'–'9' are
                    // emitted bare; anything else is quoted with inner quotes doubled, so "-5"
                    // becomes '-5' and "1.5" becomes '1.5'.
                    items.Add(v.Length > 0 && v.All(c => c >= '0' && c <= '9') ? v : "'" + v.Replace("'", "''") + "'");
                }
            }
            // Tokens are joined with commas and no spaces, ready to sit inside "in (...)".
            return string.Join(",", items);
        }
    }

    #endregion Report generation
}
