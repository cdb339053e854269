/*
 * Values stock, totals ledger balances over a date range, derives gross and net profit or loss
 * from them, and returns a two-sided schedule as the single table of a DataSet. Everything happens
 * in one T-SQL batch built up in a StringBuilder. Each period flows through the same chain of temp
 * tables: stock valuation into a closing-stock table, then opening stock, trading balances and
 * that closing stock into a trading table, then the gross result plus further balances into a
 * result table, and finally two side tables joined on Ord. "STATEMENT-IIIA" builds this chain for
 * the current period only. Every other ReportType also builds it for the latest financial year
 * ending before Todate, and "STATEMENT-IIIB" picks a carry-forward layout instead of the schedule
 * layout. ToSafeBranchList filters Branch before any fragment splices it in.
 */
using DevExpress.XtraPrinting;
using Entities;
using System;
using System.Web;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using System.Data;
using BRAROLIO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Windows.Forms;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Returns a DataSet whose one table is the result of the batch. FromDate and Todate bound
        /// the ledger rows of the current period. FinancialYear picks the balance-details entry
        /// whose configured opening stock may be injected as a constant row. When IsBranch is false
        /// and Branch is anything but "-1", the stock and trading queries get a TGI.branch in (...)
        /// clause. Otherwise they cover every branch. ReportType is compared exactly, so only
        /// "STATEMENT-IIIA" skips the previous-year work, and only "STATEMENT-IIIB" gets the
        /// carry-forward layout.
        /// </summary>
        public DataSet RetriveSTATEMENTIIIReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string ReportType, string FinancialYear)
        {
            // Stays empty until the end, when the single query result table is added, so the
            // result is always Tables[0].
            DataSet dsDataSet = new DataSet();
            StringBuilder strQuery = new StringBuilder();
            DataTable dtStatement;

            // Branch is spliced straight into "in (...)" clauses below, so it is replaced first by
            // its filtered form. For example, "3, 5,x" becomes "3,5". A plain "-1" passes the
            // filter unchanged, which keeps the later "-1" checks meaningful.
            Branch = ToSafeBranchList(Branch);

            // The comparison is ordinal and case-sensitive. Any other spelling, including lower
            // case, falls into the else branch, which also computes previous-year figures.
            if (ReportType == "STATEMENT-IIIA")
            {
                // There are two sources of configured stock values. The entry for the requested
                // FinancialYear decides whether a constant opening stock row is used. The first
                // element of the full list supplies the fallback opening amount and the constant
                // closing-stock amount.
                var EntityFinancialYearBalanceDetailsEntity = objUCC.GetFinancialYearBalanceDetails(FinancialYear);
                var finbalanceDetails = objUCC.GetAllFinancialYearBalanceDetails();

                var userController = new TestWebApi.Controllers.UserController();
                List<FinancialYearDetailEntity> finYearList = new List<FinancialYearDetailEntity>();
                List<FinancialYearDetailEntity> Previous_finYearList = new List<FinancialYearDetailEntity>();

                var find_YearList = userController.GetAllFinancialYearDetail().OrderBy(p => p.EndDate);
                if (find_YearList != null)
                {
                    finYearList = find_YearList.ToList();
                }

                if (finYearList.Count > 0)
                {
                    Previous_finYearList = finYearList.FindAll(p =>p.EndDate < Todate);
                }

                // The dates are written as MM-dd-yyyy literals, so only the date part reaches SQL.
                // @CloseStask is declared 0.00 and no statement in the batch assigns it, so the
                // closing-stock roll-up further down always takes its else branches.
                strQuery.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' " +
             "declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' " +
             "declare @CloseStask decimal ='0.00' ");


                // Values stock per ProductId and ProductBatch as the average received cost times
                // the quantity still on hand. For example, ReceivedValue 500 over ReceivedQty 10
                // gives 50 a unit, and with IssuedQty 4 the Debit is 50 × 6 = 300. The inner case
                // yields 0.00 when both received sums are zero. The outer case turns any result
                // not above zero into 0.00, so Debit is never negative.
                strQuery.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                // INTO on the first select of a UNION ALL creates #TEMP99 from the whole union.
                // The constant closing-stock row appended below therefore lands in the same table.
                // Ord 1007 travels with the rolled-up closing-stock row into #temp.
                strQuery.AppendLine("into #TEMP99 from  [12001_StockLedgerDetails] ST     ");
                strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                // There is no lower date bound, so stock is valued over every ledger row up to
                // @ToDate. This makes the closing figure cumulative rather than limited to the
                // period.
                strQuery.AppendLine("where ST.Date <= @ToDate   ");

                // This and every later branch check add the clause only when IsBranch is false and
                // Branch is not the "-1" marker. Each clause is appended directly after the WHERE
                // text it extends, so it must stay before the GROUP BY line.
                if (!(IsBranch) && Branch != "-1")
                {
                    strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                }

                strQuery.AppendLine("group by ProductId ,ProductBatch   ");

                // A constant closing-stock row is added only when the list is non-empty and its
                // first entry has a positive opening or closing stock value. Its Credit is their
                // sum: 1000 + 250 gives Credit 1250 with Debit 0. The roll-up from #temp99 later
                // adds this to the computed debits. With computed stock of 300, closing stock
                // enters #temp as a single Credit of 1550.
                if (finbalanceDetails.Count > 0)
                {

                    if (finbalanceDetails[0].OpeningStockValue > 0 || finbalanceDetails[0].ClosingStockValue > 0)
                    {

                        strQuery.AppendLine("union all  ");

                        strQuery.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  "
                                     + (finbalanceDetails[0].OpeningStockValue + finbalanceDetails[0].ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");

                    }
                }

                // When the requested year has a non-zero configured opening stock, that value
                // becomes a constant Debit row and this select creates #temp. When it has none,
                // the else branch creates #temp from the computed value alone. Exactly one SELECT
                // INTO creates #temp on either route, and every later statement depends on that
                // table existing.
                if (EntityFinancialYearBalanceDetailsEntity != null && EntityFinancialYearBalanceDetailsEntity.OpeningStockValue != null && EntityFinancialYearBalanceDetailsEntity.OpeningStockValue != 0.00m)
                {
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  "
                              + EntityFinancialYearBalanceDetailsEntity.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #temp     ");

                    strQuery.AppendLine("union all  ");
                    // The computed opening stock is unioned under the constant row, so #temp
                    // receives both. For example, 400 configured plus 300 computed puts 700 of
                    // opening-stock Debit into the trading total.
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    strQuery.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                    strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    // Opening stock takes rows of TransType '220101' up to @ToDate plus all other
                    // rows strictly before @FromDate. It then applies the same average-cost
                    // formula to the remaining quantity. Ord 0 sorts opening stock ahead of every
                    // ledger account.
                    strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");

                    if (IsBranch == false)
                    {
                        if (Branch != "-1")
                        {
                            strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                    }
                }
                else
                {

                    // This is the route with no configured opening value. It uses the same
                    // computed row as above, but the INTO sits here, so this select creates #temp
                    // by itself.
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    strQuery.AppendLine("into #temp from  [12001_StockLedgerDetails] ST     ");
                    strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");

                    if (IsBranch == false)
                    {
                        if (Branch != "-1")
                        {
                            strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                    }

                    // The first list entry's opening stock is added as a second Debit row only
                    // when it is positive. The opening figure in #temp is therefore either the
                    // computed value alone or the computed value plus this amount.
                    if (finbalanceDetails.Count > 0)
                    {

                        if (finbalanceDetails[0].OpeningStockValue > 0)
                        {

                            strQuery.AppendLine("union all  ");

                            strQuery.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  "
                                         + finbalanceDetails[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");
                        }


                    }


                }

                // Adds the period's ledger balances for the seven listed account types to #temp,
                // netted per account. A positive Debit − Credit total goes to Debit and a negative
                // one goes to Credit as an absolute value. For example, 900 of debits and 400 of
                // credits give Debit 500 and Credit 0. Two of the listed types get Ord 1004, and
                // the others take dbo.GetDisplayORd.
                strQuery.AppendLine("union all   ");
                strQuery.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                strQuery.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                strQuery.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                strQuery.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                strQuery.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                strQuery.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                strQuery.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                strQuery.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                // Unlike the stock queries, ledger rows here are limited to the period, inclusive
                // at both ends.
                strQuery.AppendLine("and l.Date >= @FromDate  and l.Date <= @ToDate   ");

                if (IsBranch == false)
                {
                    if (Branch != "-1")
                    {
                        strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                }

                // The grouping yields one row per account. The HAVING drops any account that nets
                // to zero, so an account with 500 of debits and 500 of credits in the period does
                // not appear.
                strQuery.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                // Rolls #temp99 into one row per DisPlay and AType and unions it into #temp. With
                // @CloseStask at 0, a positive Debit + Credit total goes to Credit and a negative
                // one goes to Debit. DisPlay is reused as the ID column.
                strQuery.AppendLine("union all   ");
                strQuery.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                strQuery.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                strQuery.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                // Every #temp99 row carries the 'Closing Stock' labels, so this roll-up gives at
                // most one row. If #temp99 is empty, the grouped select returns nothing and no
                // closing stock enters #temp.
                strQuery.AppendLine("0 as BodySerialNo,1007 as Ord from #temp99 group by display,AType   ");



                // Derives the gross result from all of #temp into #temppl. A negative SUM(debit −
                // credit) yields a 'Gross Profit Transfered' row with the amount as Credit, and a
                // positive one yields 'Gross Loss Transfered' with it as Debit. For example, 800
                // of debits against 1000 of credits gives −200, so the profit row has Credit 200.
                // A total of exactly zero yields neither row.
                strQuery.AppendLine("  select 'Gross Profit Transfered' Display,'Gross Profit Transfered' Id,'Gross Profit Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                strQuery.AppendLine("  case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord   into #temppl   ");
                strQuery.AppendLine("  from #temp       having SUM(debit - credit)<0      ");
                strQuery.AppendLine("  union all   ");
                strQuery.AppendLine("  select 'Gross Loss Transfered' Display,'Gross Loss Transfered' Id,'Gross Loss Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                strQuery.AppendLine("  case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord      ");
                strQuery.AppendLine("  from #temp   having SUM(debit - credit)>0      ");
                strQuery.AppendLine("  union all      ");
                // Adds the period's balances for a second list of account types to #temppl, netted
                // per account with the same sign rule as the trading query. The CASE gives fixed
                // Ord values from 1001 to 1012, and two types share 1006. The last two types in
                // the IN list have no case of their own, so they get 9999.
                strQuery.AppendLine("  select  dbo.GetNameById(l.Account)[DisPlay], l.Account ID,AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,      ");
                strQuery.AppendLine("  case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,      ");
                strQuery.AppendLine("  case when AccountType='199000012' then 1001  when AccountType='199000009' then 1002  when AccountType='199000029' then 1003  ");
                strQuery.AppendLine("  when AccountType='199000030' then 1004  when AccountType='199000008' then 1005  when AccountType='199000014' then 1006 when AccountType='199000011' then 1006  ");
                strQuery.AppendLine("  when AccountType='199000031' then 1007  when AccountType='199000032' then 1008  when AccountType='199000010' then 1009  ");
                strQuery.AppendLine("  when AccountType='199000033' then 1010  when AccountType='199000013' then 1011  when AccountType='199000022' then 1012 else 9999 end  ord    ");
                strQuery.AppendLine("  from MasterAccountType mty  inner  join MasterDetails mt on mty.MasterName = mt.NodeID      ");
                strQuery.AppendLine("  inner   join [10001_LedgerDetails] l on l.Account = mty.mastername   inner   join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId      ");
                strQuery.AppendLine("  inner   join MasterDetails mtat on mty.AccountType = mtat.NodeID      ");
                strQuery.AppendLine("  where l.Date >= @FromDate  and l.Date <= @ToDate and AccountType         ");
                strQuery.AppendLine("  in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')          ");
                strQuery.AppendLine("  Group by (l.Account), (AccountType), dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID   having SUM(Debit - Credit)<>0   ");

                // Builds the left side #tt1 with Ord values 0 to 4. Ord 0 holds the Gross Loss
                // amount, which is null when #temppl has no such row because SUM over no rows is
                // null. A union takes its column names from the first select, so the unnamed
                // amount in the 'Net Profit' row ends up under Balance.
                strQuery.AppendLine("  select 'Gross Loss Transfered' as ScheduleNo,null BreakUp, (select   SUM(debit - credit)   ");
                strQuery.AppendLine("  from #temppl a where a.AType='Gross Loss Transfered' )  [Balance],0 as Ord into #tt1 ");
                strQuery.AppendLine("  union all ");
                // Produces one row per listed MasterName found in
                // [10001_ScheduleAccountTypeDetails]. Its Balance sums Debit − Credit over the
                // #temppl rows whose AType equals one of that MasterName's AccountType values,
                // cast to varchar(20) so they compare as text. The first listed MasterName gets
                // Ord 1, the second gets 2 and the third falls to 3. A MasterName with no rows in
                // that table produces no row.
                strQuery.AppendLine("  select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp, (select   Sum(att.Debit-att.Credit)  from  #temppl att  ");
                strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900028 then 1 when a.MasterName=107900029 then 2 else 3 end  ord  ");
                strQuery.AppendLine("   from [10001_ScheduleAccountTypeDetails] a ");
                strQuery.AppendLine("  where a.MasterName in (107900028,107900029,107900030)  ");
                strQuery.AppendLine("  group by a.MasterName ");
                strQuery.AppendLine("  union all ");
                // A HAVING with no GROUP BY treats all of #temppl as one group. The subquery
                // therefore returns abs(SUM) only when the total is negative and null otherwise.
                // For example, a total of −120 gives Net Profit 120, while +80 leaves this cell
                // null and shows up as Net Loss in #tt2 instead.
                strQuery.AppendLine("  select 'Net Profit' as ScheduleNo,null BreakUp, (select  abs(SUM(debit - credit))   ");
                strQuery.AppendLine("  from #temppl a having  SUM(debit - credit) < 0 )  ,4 as Ord ");
                // #tt2 mirrors #tt1 for the other side. The Gross Profit row holds its amount as
                // Credit, so abs turns the SUM of −200 into 200. The schedule rows sum Credit −
                // Debit, so credit balances read as positive.
                strQuery.AppendLine("  select 'Gross Profit Transfered' as ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))   ");
                strQuery.AppendLine("  from #temppl a where a.AType='Gross Profit Transfered' ) [Balance] ,0 as Ord into #tt2 ");
                strQuery.AppendLine("  union all ");
                strQuery.AppendLine("  select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp, ");
                strQuery.AppendLine("  (select   Sum(att.Credit-att.Debit)  ");
                strQuery.AppendLine("  from  #temppl att  ");
                strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900025 then 1 when a.MasterName=107900026 then 2 else 3 end  ord  ");
                strQuery.AppendLine("   from [10001_ScheduleAccountTypeDetails] a ");
                strQuery.AppendLine("  where a.MasterName in (107900025,107900026,107900027)  ");
                strQuery.AppendLine("  group by a.MasterName ");
                strQuery.AppendLine("  union all ");
                strQuery.AppendLine("  select 'Net Loss' as ScheduleNo,null BreakUp, (select  abs(SUM(debit - credit)) ");
                strQuery.AppendLine("  from #temppl a having  SUM(debit - credit) > 0 )  ,4 as Ord ");
                // The full outer join on Ord pairs the two sides and keeps rows found on only one
                // side, with nulls on the other. This is the only statement in the batch that
                // returns rows, since SELECT INTO and DROP return none. The drops that follow
                // remove every temp table the batch created.
                strQuery.AppendLine("  select * from   #tt1 a full outer join  #tt2 b on a.Ord=b.Ord  ");
                strQuery.AppendLine("  drop table #tt1 drop table #tt2  ");
                strQuery.AppendLine("  drop table #temp drop table #temp99 drop table #temppl     ");
            }
            else
            {
                // These are the same lookups as in the STATEMENT-IIIA branch. Here the
                // financial-year list also locates the previous year.
                var EntityFinancialYearBalanceDetailsEntity = objUCC.GetFinancialYearBalanceDetails(FinancialYear);
                var finbalanceDetails = objUCC.GetAllFinancialYearBalanceDetails();

                var userController = new TestWebApi.Controllers.UserController();
                List<FinancialYearDetailEntity> finYearList = new List<FinancialYearDetailEntity>();
                List<FinancialYearDetailEntity> Previous_finYearList = new List<FinancialYearDetailEntity>();

                // Sorting by EndDate ascending puts the latest qualifying year last. For years
                // ending at E1 < E2 < E3 with Todate between E2 and E3, the filter keeps E1 and
                // E2, and the year ending at E2 is used.
                var find_YearList = userController.GetAllFinancialYearDetail().OrderBy(p => p.EndDate);
                if (find_YearList != null)
                {
                    finYearList = find_YearList.ToList();
                }

                if (finYearList.Count > 0)
                {
                    // Only years whose EndDate is strictly before Todate count, so a year ending
                    // exactly on Todate is not treated as the previous one.
                    Previous_finYearList = finYearList.FindAll(p => p.EndDate < Todate);
                }

                strQuery.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' " +
          "declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' " +
          "declare @CloseStask decimal ='0.00' ");

                // With a previous year, its own StartDate, EndDate and balance details drive a
                // full copy of the chain under other names: #TEMP999, #ttemp and #ttemppl. Without
                // one, the else branch creates those three tables as single zero rows, so the
                // final layouts and drop statements still find them.
                if (Previous_finYearList.Count > 0)
                {
                    // The same last element supplies the FinancialYear for this lookup and the
                    // date bounds below. The returned entry is checked against null before each
                    // use.
                    var EntityPre_FinancialYearBalanceDetailsEntity = objUCC.GetFinancialYearBalanceDetails(Previous_finYearList[Previous_finYearList.Count - 1].FinancialYear);


                    // The previous-year bounds come from the chosen year's StartDate and EndDate
                    // rather than from FromDate, so the previous column always covers one whole
                    // financial year.
                    strQuery.AppendLine(" declare @PFromDate datetime='" + Previous_finYearList[Previous_finYearList.Count - 1].StartDate.ToString("MM-dd-yyyy") + "' " +
                                                "declare @PToDate datetime='" + Previous_finYearList[Previous_finYearList.Count - 1].EndDate.ToString("MM-dd-yyyy") + "' " +
                                                "declare @PCloseStask decimal ='0.00' ");

                    // Previous-year closing stock uses the same average-cost valuation as the
                    // current period, writes into #TEMP999, and is cumulative up to @PToDate with
                    // no lower bound.
                    strQuery.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                    strQuery.AppendLine("into #TEMP999 from  [12001_StockLedgerDetails] ST     ");
                    strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    strQuery.AppendLine("where ST.Date <= @PToDate   ");

                    if (!(IsBranch) && Branch != "-1")
                    {
                        strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                    }

                    strQuery.AppendLine("group by ProductId ,ProductBatch   ");

                    // Here the constant closing-stock row comes from the previous year's own
                    // balance details, not from the first list entry. It is added when that entry
                    // exists and has a positive opening or closing stock value, with their sum as
                    // Credit.
                    if (EntityPre_FinancialYearBalanceDetailsEntity != null)
                    {

                        if (EntityPre_FinancialYearBalanceDetailsEntity.OpeningStockValue > 0 || EntityPre_FinancialYearBalanceDetailsEntity.ClosingStockValue > 0)
                        {

                            strQuery.AppendLine("union all  ");

                            strQuery.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  "
                                         + (EntityPre_FinancialYearBalanceDetailsEntity.OpeningStockValue + EntityPre_FinancialYearBalanceDetailsEntity.ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");

                        }
                    }

                    // A non-zero configured opening stock on the previous year's details becomes a
                    // Debit row and creates #ttemp, with the computed opening stock unioned under
                    // it. Otherwise the else branch creates #ttemp from the computed value.
                    if (EntityPre_FinancialYearBalanceDetailsEntity != null && EntityPre_FinancialYearBalanceDetailsEntity.OpeningStockValue != null && EntityPre_FinancialYearBalanceDetailsEntity.OpeningStockValue != 0.00m)
                    {
                        strQuery.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  "
                                  + EntityPre_FinancialYearBalanceDetailsEntity.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #ttemp     ");

                        strQuery.AppendLine("union all  ");
                        strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                        strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                        strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                        strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                        strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                        strQuery.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                        strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                        strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                        // Previous-year opening stock takes TransType '220101' rows up to the
                        // previous end date and all other rows before @PFromDate.
                        strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");

                        if (IsBranch == false)
                        {
                            if (Branch != "-1")
                            {
                                strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                            }
                        }
                    }
                    else
                    {

                        // On this fallback route, the computed previous-year opening stock creates
                        // #ttemp by itself.
                        strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                        strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                        strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                        strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                        strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                        strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                        strQuery.AppendLine("into #ttemp from  [12001_StockLedgerDetails] ST     ");
                        strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                        strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                        strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @PtoDate)  or(t.TransType <> '220101' and  ST.Date < @PFromDate) )       ");

                        if (IsBranch == false)
                        {
                            if (Branch != "-1")
                            {
                                strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                            }
                        }

                        // The amount added here is the first entry of the full list, as in the
                        // current period. With both periods on their fallback routes, that same
                        // figure enters both periods' opening stock.
                        if (finbalanceDetails.Count > 0)
                        {

                            if (finbalanceDetails[0].OpeningStockValue > 0)
                            {

                                strQuery.AppendLine("union all  ");

                                strQuery.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  "
                                             + finbalanceDetails[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");
                            }


                        }


                    }

                    // Adds the previous-year trading ledger balances, netted per account exactly
                    // as in the current period but bounded by @PFromDate and @PToDate.
                    strQuery.AppendLine("union all   ");
                    strQuery.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                    strQuery.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                    strQuery.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                    strQuery.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                    strQuery.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                    strQuery.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                    strQuery.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                    strQuery.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                    strQuery.AppendLine("and l.Date >= @PFromDate  and l.Date <= @PToDate   ");

                    if (IsBranch == false)
                    {
                        if (Branch != "-1")
                        {
                            strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                    }

                    strQuery.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                    strQuery.AppendLine("union all   ");
                    // Rolls #temp999 into at most one closing-stock row of #ttemp, in the same way
                    // the current-period roll-up reads #temp99.
                    strQuery.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                    strQuery.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                    strQuery.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                    strQuery.AppendLine("0 as BodySerialNo,1007 as Ord from #temp999 group by display,AType   ");


                    // Puts the previous-year gross result and the second-list balances into
                    // #ttemppl, using the same sign rules as #temppl. For example, a #ttemp total
                    // of −150 gives a 'Gross Profit Transfered' row with Credit 150.
                    strQuery.AppendLine(" select 'Gross Profit Transfered' Display,'Gross Profit Transfered' Id,'Gross Profit Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                    strQuery.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord    into #ttemppl  ");
                    strQuery.AppendLine(" from #ttemp       having SUM(debit - credit)<0      ");
                    strQuery.AppendLine(" union all   ");
                    strQuery.AppendLine(" select 'Gross Loss Transfered' Display,'Gross Loss Transfered' Id,'Gross Loss Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                    strQuery.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord      ");
                    strQuery.AppendLine(" from #ttemp   having SUM(debit - credit)>0      ");
                    strQuery.AppendLine(" union all      ");
                    strQuery.AppendLine(" select  dbo.GetNameById(l.Account)[DisPlay], l.Account ID,AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,      ");
                    strQuery.AppendLine(" case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,      ");
                    strQuery.AppendLine(" case when AccountType='199000012' then 1001  when AccountType='199000009' then 1002  when AccountType='199000029' then 1003  ");
                    strQuery.AppendLine(" when AccountType='199000030' then 1004  when AccountType='199000008' then 1005  when AccountType='199000014' then 1006 when AccountType='199000011' then 1006  ");
                    strQuery.AppendLine(" when AccountType='199000031' then 1007  when AccountType='199000032' then 1008  when AccountType='199000010' then 1009  ");
                    strQuery.AppendLine(" when AccountType='199000033' then 1010  when AccountType='199000013' then 1011  when AccountType='199000022' then 1012 else 9999 end  ord    ");
                    strQuery.AppendLine(" from MasterAccountType mty  inner  join MasterDetails mt on mty.MasterName = mt.NodeID      ");
                    strQuery.AppendLine(" inner   join [10001_LedgerDetails] l on l.Account = mty.mastername   inner   join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId      ");
                    strQuery.AppendLine(" inner   join MasterDetails mtat on mty.AccountType = mtat.NodeID      ");
                    strQuery.AppendLine(" where l.Date >= @PFromDate  and l.Date <= @PToDate and AccountType        ");
                    strQuery.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')          ");
                    // Once this statement runs, #ttemppl holds the previous-year figures that the
                    // PreviousYear columns of both final layouts read.
                    strQuery.AppendLine(" Group by (l.Account), (AccountType), dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID   having SUM(Debit - Credit)<>0   ");
                }
                else
                {

                    // When there is no earlier year, three placeholder tables get one all-zero row
                    // each. Any SUM over #ttemppl is then 0, so the HAVING tests on < 0 and > 0
                    // fail and those previous-year cells come out null. Its AType is
                    // 'OpeningStock', so filters on 'Gross Profit Transfered' or 'Gross Loss
                    // Transfered' match nothing and also give null.
                    strQuery.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord into  #ttemp       ");
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #temp999       ");
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  0 Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord  into  #ttemppl       ");
                }

                // From here the current-period chain repeats the STATEMENT-IIIA text statement for
                // statement, building #TEMP99, #temp and #temppl from FromDate and Todate. The two
                // copies are separate strings, so the report types stay consistent only while both
                // are kept alike.
                strQuery.AppendLine("select 'Closing Stock' as DisPlay,'Closing Stock' AType,  case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   ");
                strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,1007 as Ord   ");
                strQuery.AppendLine("into #TEMP99 from  [12001_StockLedgerDetails] ST     ");
                strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                strQuery.AppendLine("where ST.Date <= @ToDate   ");

                if (!(IsBranch) && Branch != "-1")
                {
                    strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                }

                strQuery.AppendLine("group by ProductId ,ProductBatch   ");

                // The current-period constant closing stock again uses the first entry of the full
                // list, as in the STATEMENT-IIIA branch, rather than the previous year's details
                // used above.
                if (finbalanceDetails.Count > 0)
                {

                    if (finbalanceDetails[0].OpeningStockValue > 0 || finbalanceDetails[0].ClosingStockValue > 0)
                    {

                        strQuery.AppendLine("union all  ");

                        strQuery.AppendLine("select 'Closing Stock' as DisPlay, 'Closing Stock' AType,  0 Debit,  "
                                     + (finbalanceDetails[0].OpeningStockValue + finbalanceDetails[0].ClosingStockValue) + " as Credit,  0 as BodySerialNo,1007 as Ord        ");

                    }
                }

                // Current-period opening stock follows the same two routes as in the
                // STATEMENT-IIIA branch. Whichever route runs creates #temp.
                if (EntityFinancialYearBalanceDetailsEntity != null && EntityFinancialYearBalanceDetailsEntity.OpeningStockValue != null && EntityFinancialYearBalanceDetailsEntity.OpeningStockValue != 0.00m)
                {
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,'OpeningStock' Id,'OpeningStock' AType,  "
                              + EntityFinancialYearBalanceDetailsEntity.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #temp     ");

                    strQuery.AppendLine("union all  ");
                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    strQuery.AppendLine(" from  [12001_StockLedgerDetails] ST     ");
                    strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");

                    if (IsBranch == false)
                    {
                        if (Branch != "-1")
                        {
                            strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                    }
                }
                else
                {

                    strQuery.AppendLine("select 'Opening Stock' as DisPlay,  'OpeningStock' ID,'OpeningStock' AType,case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0)   ");
                    strQuery.AppendLine("then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))> 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end Debit, 0 /* case when((case when(sum(ReceivedValue) = 0   ");
                    strQuery.AppendLine("and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0   ");
                    strQuery.AppendLine("then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0.00 else sum(ReceivedValue) / SUM(ReceivedQty) end)   ");
                    strQuery.AppendLine("* (SUM(ReceivedQty) - SUM(IssuedQty))) else 0.00 end */ Credit,  0 as BodySerialNo,0 as Ord   ");
                    strQuery.AppendLine("into #temp from  [12001_StockLedgerDetails] ST     ");
                    strQuery.AppendLine("inner join[10001_GeneralInfoDetails] TGI on ST.TransId = TGI.TransId   ");
                    strQuery.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = st.TransId   ");
                    strQuery.AppendLine("where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )       ");

                    if (IsBranch == false)
                    {
                        if (Branch != "-1")
                        {
                            strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                    }

                    if (finbalanceDetails.Count > 0)
                    {

                        if (finbalanceDetails[0].OpeningStockValue > 0)
                        {

                            strQuery.AppendLine("union all  ");

                            strQuery.AppendLine("select 'Opening Stock' as DisPlay, 'OpeningStock' Id,'OpeningStock' AType,  "
                                         + finbalanceDetails[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");
                        }


                    }


                }

                // Adds the current-period trading balances for the seven listed types. These union
                // into #temp after the opening stock rows.
                strQuery.AppendLine("union all   ");
                strQuery.AppendLine("select dbo.GetNameById(l.Account)[DisPlay], l.Account ID,mty.AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,   ");
                strQuery.AppendLine("case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,   ");
                strQuery.AppendLine("case when AccountType='199000028' then 1004  when AccountType='199000027' then 1004 else dbo.GetDisplayORd(AccountType) end ord   ");
                strQuery.AppendLine("from MasterAccountType mty  inner   join MasterDetails mt on mty.MasterName = mt.NodeID   ");
                strQuery.AppendLine("left join [10001_LedgerDetails] l on l.Account = mty.MasterName   ");
                strQuery.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                strQuery.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID   ");
                strQuery.AppendLine("where AccountType  in ('199000015',  '199000017',  '199000019','199000028','199000016',  '199000018', '199000027')     ");
                strQuery.AppendLine("and l.Date >= @FromDate  and l.Date <= @ToDate   ");

                if (IsBranch == false)
                {
                    if (Branch != "-1")
                    {
                        strQuery.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                }

                strQuery.AppendLine("Group by (l.Account), AccountType, dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID having SUM(Debit - Credit)<>0 ");
                strQuery.AppendLine("union all   ");
                // The closing-stock roll-up must be in #temp before #temppl is built. The gross
                // result below sums every row of #temp, so a missing closing-stock row would shift
                // the profit by its amount.
                strQuery.AppendLine("select DisPlay,  DisPlay ID,AType,case when @CloseStask > 0 then 0.00 else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))< 0   ");
                strQuery.AppendLine("then(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end) end Debit,case when @CloseStask> 0 then @CloseStask     ");
                strQuery.AppendLine("else (case when(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2))))> 0 then abs(SUM(cast(Debit as decimal(12, 2))) + sum(cast(Credit as decimal(12, 2)))) else 0.00 end)end Credit,   ");
                strQuery.AppendLine("0 as BodySerialNo,1007 as Ord from #temp99 group by display,AType   ");



                // Builds the current-period gross result and second-list balances into #temppl,
                // with rules identical to the STATEMENT-IIIA branch.
                strQuery.AppendLine(" select 'Gross Profit Transfered' Display,'Gross Profit Transfered' Id,'Gross Profit Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                strQuery.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord   into #temppl   ");
                strQuery.AppendLine(" from #temp       having SUM(debit - credit)<0      ");
                strQuery.AppendLine(" union all   ");
                strQuery.AppendLine(" select 'Gross Loss Transfered' Display,'Gross Loss Transfered' Id,'Gross Loss Transfered' AType,case when SUM(debit - credit) > 0 then abs(SUM(debit - credit)) else 0.00 end Debit,      ");
                strQuery.AppendLine(" case when SUM(debit - credit) < 0 then abs(SUM(debit - credit)) else 0.00 end Credit, 0 as BodySerialNo, 0 ord      ");
                strQuery.AppendLine(" from #temp   having SUM(debit - credit)>0      ");
                strQuery.AppendLine(" union all      ");
                strQuery.AppendLine(" select  dbo.GetNameById(l.Account)[DisPlay], l.Account ID,AccountType AType,case when SUM(Debit - Credit) > 0 then SUM(Debit - Credit) else 0.00 end Debit,      ");
                strQuery.AppendLine(" case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit)) else 0.00 end Credit, 0 as BodySerialNo,      ");
                strQuery.AppendLine(" case when AccountType='199000012' then 1001  when AccountType='199000009' then 1002  when AccountType='199000029' then 1003  ");
                strQuery.AppendLine(" when AccountType='199000030' then 1004  when AccountType='199000008' then 1005  when AccountType='199000014' then 1006 when AccountType='199000011' then 1006  ");
                strQuery.AppendLine(" when AccountType='199000031' then 1007  when AccountType='199000032' then 1008  when AccountType='199000010' then 1009  ");
                strQuery.AppendLine(" when AccountType='199000033' then 1010  when AccountType='199000013' then 1011  when AccountType='199000022' then 1012 else 9999 end  ord    ");
                strQuery.AppendLine(" from MasterAccountType mty  inner  join MasterDetails mt on mty.MasterName = mt.NodeID      ");
                strQuery.AppendLine(" inner   join [10001_LedgerDetails] l on l.Account = mty.mastername   inner   join [10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId      ");
                strQuery.AppendLine(" inner   join MasterDetails mtat on mty.AccountType = mtat.NodeID      ");
                strQuery.AppendLine(" where l.Date >= @FromDate  and l.Date <= @ToDate and AccountType        ");
                strQuery.AppendLine(" in('199000008','199000012','199000009','199000029','199000030','199000014','199000031','199000022','199000011','199000032','199000010','199000033','199000013','199000043','199000044')          ");
                // After this statement, both #temppl and #ttemppl exist on every path, which the
                // layouts below require.
                strQuery.AppendLine(" Group by (l.Account), (AccountType), dbo.GetDisplayORd(AccountType), mtat.Name, mtat.NodeID   having SUM(Debit - Credit)<>0   ");

                // STATEMENT-IIIB builds a three-row carry-forward layout with no schedule rows.
                // Every other report type reaching this point gets the schedule layout, which
                // places a PreviousYear column beside Balance.
                if (ReportType == "STATEMENT-IIIB")
                {
                    // On the left side, Ord 0 is the previous year's loss total and Ord 1 the
                    // current year's. Each is null unless that year's total is positive. Column
                    // names come from the first select, so all three left amounts sit under
                    // PreviousYear.
                    strQuery.AppendLine(" select 'AccumlatedLosses(Previous Year)' as ScheduleNo,(select   abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #ttemppl a having  SUM(debit - credit) > 0 )  [PreviousYear],0 as Ord into #tt1 ");
                    strQuery.AppendLine(" union all ");
                    strQuery.AppendLine(" select 'Net Loss For the CurrentYear' as ScheduleNo,(select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #temppl a having  SUM(debit - credit) > 0 )   ,1 as Ord ");
                    strQuery.AppendLine(" union all ");
                    // isnull turns a missing year into 0 before adding, so this cell is never
                    // null. For example, previous −150 and current −200 give 150 + 200 = 350. A
                    // current total of +80 contributes 0, giving 150.
                    strQuery.AppendLine(" select 'Balance Of Profit Carried To Balance Sheet' as ScheduleNo,isnull((select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #ttemppl a having  SUM(debit - credit) < 0 ),0) + isnull((select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #temppl a having  SUM(debit - credit) < 0 ),0) ,2 as Ord ");

                    // The right side mirrors the left with the signs swapped. Profits fill Ord 0
                    // and 1, and Ord 2 adds both years' losses using the same isnull rule.
                    strQuery.AppendLine(" select 'Balance Profit(Previous Year)' as ScheduleNo,(select   abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #ttemppl a having  SUM(debit - credit) < 0 )  [PreviousYear],0 as Ord into #tt2 ");
                    strQuery.AppendLine(" union all ");
                    strQuery.AppendLine(" select 'Net Net For the CurrentYear' as ScheduleNo,(select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #temppl a having  SUM(debit - credit) < 0 )   ,1 as Ord ");
                    strQuery.AppendLine("union all ");
                    strQuery.AppendLine(" select 'Balance Of Losses Carried To Balance Sheet' as ScheduleNo,isnull((select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #ttemppl a having  SUM(debit - credit) > 0 ),0) + isnull((select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine(" from #temppl a having  SUM(debit - credit) > 0 ),0)  ,2 as Ord ");

                    // Joins the two three-row sides on Ord 0 to 2, then drops all eight temp
                    // tables. The three previous-year tables exist on both the real path and the
                    // placeholder path.
                    strQuery.AppendLine(" select * from   #tt1 a full outer join  #tt2 b on a.Ord=b.Ord  ");

                    strQuery.AppendLine(" drop table #tt1 drop table #tt2  ");
                    strQuery.AppendLine(" drop table #temp drop table #temp99 drop table #temppl    ");
                    strQuery.AppendLine(" drop table #ttemp drop table #temp999 drop table #ttemppl   ");
                }
                else
                {
                    // In the schedule layout, every row has two amounts computed by the same
                    // expression: PreviousYear from #ttemppl and Balance from #temppl. Ord 0 is
                    // the signed Gross Loss SUM, which is positive whenever it exists, because
                    // only a positive total creates that row.
                    strQuery.AppendLine("  select 'Gross Loss Transfered' as ScheduleNo,null BreakUp, (select   SUM(debit - credit)   ");
                    strQuery.AppendLine("  from #ttemppl a where a.AType='Gross Loss Transfered' )  [PreviousYear], (select   SUM(debit - credit)   ");
                    strQuery.AppendLine("  from #temppl a where a.AType='Gross Loss Transfered' )  [Balance],0 as Ord into #tt1 ");
                    strQuery.AppendLine("  union all ");
                    // Each MasterName row repeats the schedule sum once per period, as Debit −
                    // Credit over the matching ATypes in #ttemppl and then in #temppl. Ord values
                    // follow the same rule as the STATEMENT-IIIA schedule.
                    strQuery.AppendLine("  select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   Sum(att.Debit-att.Credit)  ");
                    strQuery.AppendLine("  from  #ttemppl att  ");
                    strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                    strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[PreviousYear], ");
                    strQuery.AppendLine("  (select   Sum(att.Debit-att.Credit)  ");
                    strQuery.AppendLine("  from  #temppl att  ");
                    strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                    strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900028 then 1 when a.MasterName=107900029 then 2 else 3 end  ord  ");
                    strQuery.AppendLine("   from [10001_ScheduleAccountTypeDetails] a ");
                    strQuery.AppendLine("  where a.MasterName in (107900028,107900029,107900030)  ");
                    strQuery.AppendLine("  group by a.MasterName ");
                    strQuery.AppendLine("  union all ");
                    // Net Profit is computed per period, and each cell is null unless that
                    // period's total is negative. For example, previous −150 and current +80 give
                    // 150 and null.
                    strQuery.AppendLine("  select 'Net Profit' as ScheduleNo,null BreakUp,(select  abs(SUM(debit - credit))   ");
                    strQuery.AppendLine("  from #ttemppl a having  SUM(debit - credit) < 0 )  , (select  abs(SUM(debit - credit)) ");
                    strQuery.AppendLine("  from #temppl a having  SUM(debit - credit) < 0 )  ,4 as Ord ");
                    // The right side takes the same two-column form. The Gross Profit amounts are
                    // made positive with abs, and the schedule rows use Credit − Debit.
                    strQuery.AppendLine("  select 'Gross Profit Transfered' as ScheduleNo,null BreakUp, (select   abs(SUM(debit - credit))   ");
                    strQuery.AppendLine("  from #ttemppl a where a.AType='Gross Profit Transfered' ) [PreviousYear], (select   abs(SUM(debit - credit))   ");
                    strQuery.AppendLine("  from #temppl a where a.AType='Gross Profit Transfered' ) [Balance] ,0 as Ord into #tt2 ");
                    strQuery.AppendLine("  union all ");
                    strQuery.AppendLine("  select dbo.getnamebyid( a.MasterName) as ScheduleNo,null BreakUp,(select   Sum(att.Credit-att.Debit)  ");
                    strQuery.AppendLine("  from  #ttemppl att  ");
                    strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                    strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[PreviousYear], ");
                    strQuery.AppendLine("  (select   Sum(att.Credit-att.Debit)  ");
                    strQuery.AppendLine("  from  #temppl att  ");
                    strQuery.AppendLine("  inner join [10001_ScheduleAccountTypeDetails] aa on cast(aa.AccountType as varchar(20))=att.AType   ");
                    strQuery.AppendLine("  where    aa.MasterName=a.MasterName)[Balance],Case when a.MasterName=107900025 then 1 when a.MasterName=107900026 then 2 else 3 end  ord  ");
                    strQuery.AppendLine("   from [10001_ScheduleAccountTypeDetails] a ");
                    strQuery.AppendLine("  where a.MasterName in (107900025,107900026,107900027)  ");
                    strQuery.AppendLine("  group by a.MasterName ");
                    strQuery.AppendLine("  union all ");
                    // Net Loss is computed per period and is null unless that period's total is
                    // positive. Together with Net Profit in #tt1, at most one of the two is
                    // non-null in each column, and both are null for a total of exactly zero.
                    strQuery.AppendLine("  select 'Net Loss' as ScheduleNo,null BreakUp, (select  abs(SUM(debit - credit)) ");
                    strQuery.AppendLine("  from #ttemppl a having  SUM(debit - credit) > 0 ), (select  abs(SUM(debit - credit)) ");
                    strQuery.AppendLine("  from #temppl a having  SUM(debit - credit) > 0 )  ,4 as Ord ");
                    // Returns the joined schedule and drops all eight temp tables, as the
                    // STATEMENT-IIIB branch does.
                    strQuery.AppendLine("  select * from   #tt1 a full outer join  #tt2 b on a.Ord=b.Ord  ");
                    strQuery.AppendLine("  drop table #tt1 drop table #tt2  ");
                    strQuery.AppendLine("  drop table #temp drop table #temp99 drop table #temppl    ");
                    strQuery.AppendLine("  drop table #ttemp drop table #temp999 drop table #ttemppl   ");
                }
            }

            // The whole batch, from declarations to drops, is sent as one string, so every temp
            // table is created and dropped within that single execution. The returned table
            // becomes the DataSet's only table.
            dtStatement = objTC.GetDataTableUsingQry(strQuery.ToString());
            dsDataSet.Tables.Add(dtStatement);
            return dsDataSet;
        }

        /// <summary>
        /// Keeps only the comma-separated items that are whole integers, optionally negative, or
        /// single-quoted text with no quote inside. Items are trimmed and then rejoined with
        /// commas. For example, " 12, -1,'AB', x'y, 3;4" becomes "12,-1,'AB'". Null or empty input
        /// is returned as it is, and if no item passes, the result is an empty string.
        /// </summary>
        private static string ToSafeBranchList(string branchList)
        {
            if (string.IsNullOrEmpty(branchList))
            {
                return branchList;
            }

            // Splitting on ',' happens before the quote check, so a comma inside quotes breaks the
            // item apart. "'A,B'" becomes "'A" and "B'", and both pieces are dropped.
            var safeItems = branchList.Split(',')
                .Select(item => item.Trim())
                .Where(item => Regex.IsMatch(item, @"^-?\d+$") || Regex.IsMatch(item, @"^'[^']*'$"));
            return string.Join(",", safeItems);
        }
    }
}
