/*
 * Builds one T-SQL batch for a trial balance over a date range and runs it, returning the result
 * in a DataSet. The batch first gathers balances into temp tables: an opening-stock value, the net
 * of income and expense accounts before the period, and each account's net debit or credit. It
 * then shapes them in one of three layouts chosen by the report type. Those layouts are a
 * group-wise two-sided form, a single-list trial balance, or a plain two-sided form. The branch
 * list goes straight into IN clauses, so a character check runs before any SQL is built. All temp
 * tables are dropped at the end of the same batch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Entities;
using System.Transactions;
using System.Data;

namespace BRAROLIO
{
    public partial class ReportController
    {


        /// <summary>
        /// Assembles the SQL text step by step in a StringBuilder, sends it as one query, and wraps
        /// the returned table in a DataSet. Branch is either "-1", meaning no branch filter, or a
        /// comma-separated list that is placed inside "TGI.branch in (...)". SBranchs is not read
        /// here. ReportType chooses the layout by exact string match.
        /// </summary>
        public DataSet RetriveTrailBalanceReport(DateTime FromDate, DateTime ToDate, string Branch, bool SBranchs, string FinancialYear,string ReportType)
        {
            // Created before the try so every exit path returns the same object. When the branch
            // check fails or the query throws, it comes back with no tables.
            DataSet ds = new DataSet();
            try
            {
                // Only "-1" skips the character check. A null or empty Branch passes it and still
                // gets an IN clause, which then has nothing inside the parentheses.
                if (Branch != "-1" && !IsSafeBranchList(Branch))
                {
                    return ds;
                }
                // Balance details for the requested financial year. A non-null, non-zero
                // OpeningStockValue here replaces the stock-ledger calculation further down.
                FinancialYearBalanceDetailsEntity sn = objUCC.GetFinancialYearBalanceDetails(FinancialYear);
                // Only the first entry of this list is used, and only when the year's own value is
                // missing or zero.
                List<FinancialYearBalanceDetailsEntity> fsd = objUCC.GetAllFinancialYearBalanceDetails();
                StringBuilder sb = new StringBuilder();
                // The time of day is dropped by the "MM-dd-yyyy" format, so @FromDate and @ToDate
                // hold midnight of their dates. Every later date comparison in the batch uses
                // these two variables.
                sb.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' declare @ToDate datetime='" + ToDate.ToString("MM-dd-yyyy") + "' declare @CloseStask decimal ='0.00' ");
                // Group-wise layout. Account balances are attached to the nodes of the account
                // tree so group totals can be rolled up, then split into debit and credit columns
                // that sit side by side.
                if (ReportType == "Trial Balance T-Form Group Wise Report")
                {                   
                    // Recursive CTE that walks the MasterType 1001 tree, starting from the root
                    // rows with ParentID 0 and joining each child to its parent's nodeid.
                    sb.AppendLine(" ; with r as (select cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentId, [NAME],  ");
                    sb.AppendLine(" a.NodeType,NodeLevel, depth=0, sort=cast(NodeID as varchar(max))    ");
                    sb.AppendLine(" from MasterDetails a where a.MasterType=1001  and ParentID = 0  ");
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select cast(a.nodeid as varchar(10))nodeid, cast(a.ParentId as varchar(10)) ParentID, a.[NAME],a.NodeType,  ");
                    // sort accumulates the id path from the root. For example, a root 5 with child
                    // 12 and grandchild 40 gives the sort values "5", "5_12" and "5_12_40".
                    // Ordering by this string places each node just after its ancestors.
                    sb.AppendLine(" a.NodeLevel, depth=r.depth+1, sort=r.sort+'_'+cast(a.nodeid as varchar(30))     ");
                    sb.AppendLine(" from r    inner join MasterDetails a on r.nodeid=a.ParentID  ");
                    // The depth cap stops the recursion at 32767 levels.
                    sb.AppendLine(" where r.depth<32767 and a.MasterType=1001   )  ");
                    // The INTO on the first SELECT of a UNION ALL creates #ttt from the whole
                    // union. Four fixed rows with text ids sit beside the tree rows.
                    // NetProfit/Loss, Undistributed NetProfit/Loss and OpeningStock carry ranks 0,
                    // 1 and 2.
                    sb.AppendLine(" select 'NetProfit/Loss'NodeID,'NetProfit/Loss'ParentID,1 nodetype,'2'NodeLvl,tree='','NetProfit/Loss'[NAME],0 rnk,'00000000'sort  ");
                    sb.AppendLine(" into #ttt    ");
                    sb.AppendLine(" union all  ");
                    // tree is a string of '1' characters, three per depth level, so a node at
                    // depth 2 gets "111111". rnk numbers the tree rows in path order.
                    sb.AppendLine(" select cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentID,nodetype,NodeLevel,tree=replicate('1', r.depth*3),  ");
                    sb.AppendLine(" r.[NAME],ROW_NUMBER() over(order by sort) as rnk,sort  ");
                    // The inner join keeps only tree nodes that have a MasterAccountType row.
                    // Nodes without one drop out of #ttt, along with their text-only sort path.
                    sb.AppendLine(" from r inner join MasterAccountType at on r.NodeID=at.MasterName   ");
                    sb.AppendLine(" union all  ");
                    // Closing Stock takes rank 10000, which places it after every tree row when
                    // ordered by rnk.
                    sb.AppendLine(" select 'Closing Stock'NodeID,'Closing Stock'ParentID,1 nodetype,'2'NodeLevel,tree='','Closing Stock'[NAME],10000 rnk,'aaaaaaa'sort  ");
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select 'Undistributed NetProfit/Loss'NodeID,'Undistributed NetProfit/Loss'ParentID,1 nodetype,'2'NodeLevel,tree='','Undistributed NetProfit/Loss'[NAME],1 rnk,'00000000'sort  ");
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select 'OpeningStock'NodeID,'OpeningStock'ParentID,0 nodetype,'2'NodeLevel,tree='','OpeningStock'[NAME],2 rnk,'00000000'sort  ");
                    sb.AppendLine(" order by sort  ");

                    // A stored opening-stock value for the selected year is used as-is, as a
                    // single debit row.
                    if (sn != null && sn.OpeningStockValue != null && sn.OpeningStockValue != 0)
                    {
                        // The decimal is concatenated into the SQL as a literal. #Temp111 then
                        // holds exactly one OpeningStock row.
                        sb.AppendLine("select 'OpeningStock' as DisPlay,'OpeningStock' Id, " + sn.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #Temp111     ");
                    }
                    else
                    {
                        // Otherwise opening stock is valued from the stock ledger, one row per
                        // product and batch. The average cost sum(ReceivedValue)/sum(ReceivedQty)
                        // is multiplied by the quantity still on hand. Example: 10 units received
                        // for 500 and 4 issued give 50 × 6 = 300. A negative result becomes 0, and
                        // when value and quantity both sum to 0 the cost is 0.
                        sb.AppendLine("select 'OpeningStock' as DisPlay, 'OpeningStock' as ID, case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0   ");
                        sb.AppendLine(" else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   then((case when  ");
                        sb.AppendLine("         (sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end) *  ");
                        // Credit is the literal 0. The negative-stock expression that follows is
                        // inside a SQL block comment and is never evaluated.
                        sb.AppendLine("         (SUM(ReceivedQty) - SUM(IssuedQty))) else 0 end Debit,0 /*  case when((case when(sum(ReceivedValue) = 0 and  ");
                        sb.AppendLine("           sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0  ");
                        sb.AppendLine(" then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end)  ");
                        sb.AppendLine(" * (SUM(ReceivedQty) - SUM(IssuedQty))) else 0 end */ Credit,  ");
                        sb.AppendLine(" 0 as BodySerialNo,0 as Ord  ");
                        sb.AppendLine(" into #Temp111 from  [12001_StockLedgerDetails] ST  inner join [10001_GeneralInfoDetails] TGI  on ST.TransId=TGI.TransId   ");
                        sb.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = st.TransId  ");
                        // Rows of TransType '220101' count up to and including @ToDate. All other
                        // rows count only before @FromDate.
                        sb.AppendLine(" where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )     ");
                        // Every branch filter in the batch is the same raw list, appended after a
                        // WHERE clause so that it ANDs with it.
                        if (Branch != "-1")
                        {
                            sb.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                        // Grouping by product and batch gives one valuation row per pair. These
                        // rows are summed later into a single OpeningStock figure.
                        sb.AppendLine(" group by productid,ProductBatch  ");
                        // The first financial-year entry's positive stock value is added as one
                        // more OpeningStock row. When #Temp11 groups by DisPlay and ID, this row
                        // is added to the ledger-based rows.
                        if (fsd.Count> 0 && fsd[0].OpeningStockValue>0)
                        {
                            sb.AppendLine("union all  ");
                            sb.AppendLine("select 'OpeningStock' as DisPlay, 'OpeningStock' Id,  " + fsd[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");
                        }
                    }
                    // #tttUD holds, per account, the net balance before the period for accounts
                    // whose type display is in the income and expense list. Each row puts a
                    // positive net under Debit or a negative net under Credit.
                    sb.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0  ");
                    sb.AppendLine("then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))       ");
                    sb.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord  ");
                    sb.AppendLine("into #tttUD from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID  ");
                    sb.AppendLine("left join[10001_LedgerDetails] l on  l.Account = mty.mastername  ");
                    sb.AppendLine("inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                    sb.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID  ");
                    // Only entries dated strictly before @FromDate count. Their net becomes the
                    // single Undistributed NetProfit/Loss row.
                    sb.AppendLine("where l.Date < @FromDate   and dbo.GetDisplay(AccountType)        ");
                    sb.AppendLine(" in('Expenses', 'Other Expenses', 'Depreciations', 'Interest Paid', 'Incomes', 'Other Incomes', 'Appreciations', 'Interest Received' )        ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    // HAVING drops accounts whose entries cancel out to exactly zero.
                    sb.AppendLine(" Group by l.Account,AccountType,dbo.GetDisplayORd(AccountType),mtat.Name ,mtat.NodeID  having SUM(Debit - Credit)<>0 ");
                    // Grouping #Temp111 by DisPlay and ID collapses every OpeningStock row into
                    // one. For example, product rows of 300 and 200 plus a first-year value of
                    // 1000 become a single Debit of 1500.00. The decimal(12,2) cast fixes two
                    // decimal places.
                    sb.AppendLine(" select DisPlay,ID,sum(cast([Debit] as decimal(12, 2)) )[Debit],sum(cast(Credit as decimal(12,2)))Credit, 0 as BodySerialNo,0 as Ord into #Temp11 from #Temp111  ");
                    sb.AppendLine(" group by DisPlay,ID   ");
                    sb.AppendLine(" union all    ");
                    // In this layout display and ID both hold the account id rather than a name.
                    // That is what allows #Temp11 to join to the tree's NodeID in #tt.
                    sb.AppendLine(" select l.Account [display], l.Account ID,case  when SUM(Debit -Credit)>0 then SUM(Debit -Credit) else 0 end[Debit], case  when SUM(Debit -Credit)<0    ");
                    sb.AppendLine(" then abs(SUM(Debit -Credit)) else 0 end[Credit],0 as BodySerialNo,dbo.GetDisplayORd(mty.AccountType) Ord   ");
                    sb.AppendLine(" /*into #Temp11*/ from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID   ");
                    sb.AppendLine(" left join[10001_LedgerDetails] l on l.Account= mty.mastername   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] TGI on l.TransId= TGI.TransId ");
                    sb.AppendLine(" inner join MasterDetails mtat on mty.AccountType= mtat.NodeID   ");
                    // Account types in the literal list contribute only their movements inside the
                    // period, with both ends inclusive.
                    sb.AppendLine(" where l.Date between (@FromDate) and(@ToDate)   ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    // The type list is repeated word for word in the NOT IN of the next block.
                    // Each account therefore falls into exactly one of the two blocks, so changing
                    // one list without the other would count an account twice or drop it.
                    sb.AppendLine(" and mty.AccountType   in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044')   ");
                    sb.AppendLine(" group by l.Account,mty.AccountType  having SUM(Debit - Credit)<>0  ");
                    sb.AppendLine(" union all   ");
                    // All other account types contribute their cumulative balance from the first
                    // entry through @ToDate.
                    sb.AppendLine(" select l.Account[display],l.Account ID,   ");
                    sb.AppendLine(" case  when SUM(Debit -Credit)>0 then SUM(Debit-Credit) else 0 end[Debit], case  when SUM(Debit -Credit)<0 then abs(SUM(Debit -Credit)) else 0 end[Credit],0 as BodySerialNo,dbo.GetDisplayORd(mty.AccountType) Ord   ");
                    sb.AppendLine(" from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID   ");
                    sb.AppendLine(" left join[10001_LedgerDetails] l on l.Account= mty.mastername   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] TGI on l.TransId= TGI.TransId ");
                    sb.AppendLine(" inner join MasterDetails mtat on mty.AccountType= mtat.NodeID   ");
                    sb.AppendLine(" where l.Date <= (@ToDate)   ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" and mty.AccountType  not in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044')   ");
                    sb.AppendLine(" group by l.Account ,mty.AccountType  having SUM(Debit - Credit)<>0  ");
                    sb.AppendLine(" union all   ");
                    // The net of every #tttUD row becomes one Undistributed NetProfit/Loss row.
                    // For example, balances of Debit 800 and Credit 1200 give SUM(debit-credit) =
                    // -400, so Credit is 400 and Debit is 0.00. Its Ord is the fixed value 3002.
                    sb.AppendLine(" select 'Undistributed NetProfit/Loss' DisPlay,'Undistributed NetProfit/Loss' Id,case when SUM(debit-credit)>0 then abs(SUM(debit-credit)) else 0.00 end Debit,   ");
                    sb.AppendLine(" case when SUM(debit-credit)<0 then abs(SUM(debit-credit)) else 0.00 end Credit, 0 as BodySerialNo,3002        ");
                    sb.AppendLine(" as Ord from #tttUD    ");
                    // [View] is '+' for group nodes other than the three fixed text rows, and
                    // empty for all other rows.
                    sb.AppendLine(" select  case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then '' else  '+' end)   ");
                    // Group nodes are always kept. For leaf nodes with no matching #Temp11 row,
                    // the left join leaves Debit and Credit NULL, and NULL >= 0 is not true, so
                    // those leaves are dropped.
                    sb.AppendLine(" else '' end[View] ,* into #tt from #ttt t left join #Temp11 tt on tt.DisPlay=t.NodeID  where (t.nodetype=1 or tt.Debit+tt.credit>=0)  order by rnk  ");
                    // #tem123 attaches the account type to each node. The fixed text rows use
                    // their own id as AType, because MasterAccountType has no row for them.
                    sb.AppendLine(" select t.[View], (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then nodeid else b.AccountType end) AType,t.NodeID,t.ParentID,t.Name[display],nodetype         ");
                    sb.AppendLine(" ,case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then  ");
                    // A group node's total sums every #tt row whose sort path holds its id as a
                    // whole path element: the node itself and all rows beneath it. The three fixed
                    // rows have no tree path, so they keep their own amounts.
                    sb.AppendLine(" Debit else (select sum(Debit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%') end) else Debit end[Debit]     ");
                    sb.AppendLine(" ,case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then  ");
                    sb.AppendLine(" Credit else (select sum(Credit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%') end) else Credit end[Credit]      ");
                    // rnk is kept as Ord, and the node level travels in BodySerialNo.
                    sb.AppendLine(" ,rnk Ord, t.NodeLvl BodySerialNo into #tem123   ");
                    sb.AppendLine(" from #tt t left join MasterAccountType b on t.NodeID=b.MasterName     ");
                    // The debit side, #tttAS, is built from three row kinds. The first kind is
                    // rows under the first listed parents, shown by name, with their net (debit
                    // minus credit) in the total column and their parent as ParentID.
                    sb.AppendLine(" select dbo.getnamebyid(n.NodeID) display,AType,CAST(n.ParentID as varchar(10))ParentID,null debit,debit-Credit debitInCC,1 NodeType,0 as Ord into #tttAS    ");
                    sb.AppendLine(" from #tem123 t inner join MasterDetails n on CAST(n.NodeID as varchar(10))=t.NodeID where t.ParentID in ('100000004','100000025','100000040') and (debit-Credit)<>0 and n.NodeID is not null   ");
                    sb.AppendLine(" union all    ");
                    // The second kind is rows whose MasterDetails parent is in the longer list.
                    // The net goes in the amount column, and the row's own id becomes ParentID.
                    // Groups get NodeType 2 and Ord 1, and leaves keep NodeType 0 and their rank.
                    sb.AppendLine(" select display,AType,CAST(n.NodeID as varchar(10))ParentID,debit-Credit [debit],null debitInCC,case when t.nodetype=1 then 2 else 0 end NodeType,case when t.nodetype=1 then 1 else Ord end Ord from #tem123 t    ");
                    sb.AppendLine(" left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID  where  n.ParentID in ('100000005','100000006','100000007','100000008','100000009','100000010','100000011','100000012','100000013','100000026','100000027','100000028','100000029','100000030','100000031','100000032','100000041','100000042','100000043','100000044' )  ");
                    sb.AppendLine(" and (debit-Credit)<>0        ");
                    sb.AppendLine(" union all    ");
                    // The third kind is rows with no MasterDetails match, meaning the fixed text
                    // rows. They appear only when their net is a debit, with display reused as
                    // ParentID.
                    sb.AppendLine(" select display,AType, display ParentID,null [debit],debit-credit debitInCC,1 NodeType,Ord from #tem123 t  left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID    ");
                    sb.AppendLine(" where   ");
                    sb.AppendLine(" --AType in ('NetProfit/Loss','Undistributed NetProfit/Loss','Closing Stock','199000005','199000002','199000007','199000040','199000021','199000024','199000041','199000042','199000004')  and  ");
                    sb.AppendLine(" t.Debit-t.Credit>0 and n.NodeID is  null     ");
                    // The credit side, #cccAS, mirrors the debit side with credit minus debit,
                    // using its own parent lists. The fixed text rows appear here only when their
                    // net is a credit.
                    sb.AppendLine(" select dbo.getnamebyid(CAST(n.NodeID as varchar(10))) display,AType, CAST(n.ParentID as varchar(10))ParentID,null Credit,t.Credit-t.debit CreditInCC,1 NodeType,0 as Ord   ");
                    sb.AppendLine(" into #cccAS  from #tem123 t left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID where t.ParentID in ('100000014','100000033','100000045')  and n.NodeID is not null and t.Credit-t.debit<>0  ");
                    sb.AppendLine(" union all    ");
                    sb.AppendLine(" select display,AType,CAST(n.NodeID as varchar(10))ParentID,t.Credit-t.debit Credit,null CreditInCC,case when t.nodetype=1 then 2 else 0 end NodeType,case when t.nodetype=1 then 1 else Ord end Ord from #tem123  t   ");
                    sb.AppendLine(" left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID  where    ");
                    sb.AppendLine(" t.ParentID in ('100000015','100000016','100000017','100000018','100000019','100000020','100000021','100000022','100000023','100000024','100000034','100000035','100000036','100000037','100000038','100000039','100000046','100000047','100000048','100000049','100000050','100000051','100000052' )   ");
                    sb.AppendLine(" and t.Credit-t.debit<>0       ");
                    sb.AppendLine(" union all    ");
                    sb.AppendLine(" select display,AType, display ParentID,null [Credit],t.Credit-t.debit CreditInCC,1 NodeType,Ord from #tem123  t left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID    ");
                    sb.AppendLine(" where  ");
                    sb.AppendLine(" --AType in ('NetProfit/Loss','Undistributed NetProfit/Loss','Closing Stock','199000001','199000034','199000020','199000035','199000036','199000025','199000037','199000038','199000039','199000003') and  ");
                    sb.AppendLine(" t.Credit-t.debit>0  and n.NodeID is  null    ");
                    // RN numbers the debit rows for pairing with the credit side. The order is the
                    // account-type sequence, then the group sequence, then the fixed type ranking,
                    // then ParentID, then ord. A NULL or zero sequence counts as 200, so
                    // unsequenced rows sort after those with sequences below 200.
                    sb.AppendLine(" select display, debit, debitInCC,NodeType, ROW_NUMBER() over(order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end), ");
                    sb.AppendLine(" (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),case   ");
                    sb.AppendLine(" when AType='199000001'  then 1001   when AType='199000034'  then 1002   when AType='199000020'  then 1003    ");
                    sb.AppendLine(" when AType='199000035'  then 1004   when AType='199000036'  then 1005   when AType='199000025'  then 1006    ");
                    sb.AppendLine(" when AType='199000037'  then 1007   when AType='199000038'  then 1008   when AType='199000039'  then 1009    ");
                    // '199000003' and '199000005' share rank 1010, so their rows are ordered by
                    // ParentID and ord. Any type not listed ranks 9999 and sorts last on this key.
                    sb.AppendLine(" when AType='199000003'  then 1010   when AType='199000005'  then 1010   when AType='199000002'  then 1011    ");
                    sb.AppendLine(" when AType='199000007'  then 1012   when AType='199000040'  then 1013   when AType='199000021'  then 1014    ");
                    sb.AppendLine(" when AType='199000024'  then 1015   when AType='199000041'  then 1016   when AType='199000042'  then 1017    ");
                    sb.AppendLine(" when AType='199000004'  then 1018 else 9999 end ,ParentID, ord)[RN], 0 as BodySerialNo, Ord into #tttDe from #tttAS  t   ");
                    // Both sequence tables are looked up through the row's ParentID. A row whose
                    // ParentID has no MasterAccountType entry gets 200 for the type sequence.
                    sb.AppendLine(" left join MasterAccountType at on at.MasterName=t.parentid left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType    ");
                    sb.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid   ");
                    // The credit side is numbered with the same keys. This is what makes row n of
                    // each side comparable when they are paired on RN.
                    sb.AppendLine(" select display, Credit, CreditInCC,NodeType, ROW_NUMBER() over(order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end), ");
                    sb.AppendLine(" (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),case   ");
                    sb.AppendLine(" when AType='199000001'  then 1001   when AType='199000034'  then 1002   when AType='199000020'  then 1003  ");
                    sb.AppendLine(" when AType='199000035'  then 1004   when AType='199000036'  then 1005   when AType='199000025'  then 1006    ");
                    sb.AppendLine(" when AType='199000037'  then 1007   when AType='199000038'  then 1008   when AType='199000039'  then 1009    ");
                    sb.AppendLine(" when AType='199000003'  then 1010   when AType='199000005'  then 1010   when AType='199000002'  then 1011    ");
                    sb.AppendLine(" when AType='199000007'  then 1012   when AType='199000040'  then 1013   when AType='199000021'  then 1014    ");
                    sb.AppendLine(" when AType='199000024'  then 1015   when AType='199000041'  then 1016   when AType='199000042'  then 1017    ");
                    sb.AppendLine(" when AType='199000004'  then 1018 else 9999 end,ParentID, ord)[RN], 0 as BodySerialNo, Ord into #ccc from #cccAS  t   ");
                    sb.AppendLine(" left join MasterAccountType at on at.MasterName=t.parentid left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType    ");
                    sb.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid    ");
                    // The full outer join on RN puts the nth credit row beside the nth debit row.
                    // When one side is longer, its extra rows have NULLs in the other side's
                    // columns.
                    sb.AppendLine(" select m.display[Particulars], m.Credit[Amount], m.CreditInCC[Total], l.display[Particulars ], l.debit[Amount ], l.debitInCC[Total ],m.NodeType,l.NodeType[NodeType ]   ");
                    // Rows are ordered by the RN of the side with the higher maximum. For example,
                    // 5 debit rows and 3 credit rows give 5 > 3, so rows come out by l.RN 1 to 5,
                    // with credit columns NULL on rows 4 and 5. On a tie, m.rn is used.
                    sb.AppendLine(" from #tttDe l  full outer join  #ccc m on l.RN=M.RN      order by case when (select max(t.RN) from #tttDe t )>(select max(t.RN) from #ccc t ) then l.RN else m.rn end ");
                    // SELECT INTO fails if the target already exists, so every temp table is
                    // dropped here. This lets the same session run the report again.
                    sb.AppendLine(" drop table #tt drop table #ttt    ");
                    sb.AppendLine(" drop table #tttUD drop table #tem123  ");
                    sb.AppendLine(" drop table #tttDe drop table #ccc      ");
                    sb.AppendLine(" drop table #tttAS drop table #cccAS   ");
                    sb.AppendLine(" drop table #Temp11 drop table #Temp111    ");
                }
                else
                {
                    // Same opening-stock choice as the group-wise branch: the stored year value if
                    // present and non-zero, otherwise the stock-ledger valuation.
                    if (sn != null && sn.OpeningStockValue != null && sn.OpeningStockValue != 0)
                    {
                        sb.AppendLine("select 'OpeningStock' as DisPlay,'OpeningStock' Id, " + sn.OpeningStockValue + " as  Debit,  0 Credit, 0 as BodySerialNo,0 as Ord into #Temp111     ");
                    }
                    else
                    {
                        // The valuation is identical to the group-wise branch, so a change to the
                        // stock formula has to be made in both places.
                        sb.AppendLine("select 'OpeningStock' as DisPlay, 'OpeningStock' as ID, case when((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0   ");
                        sb.AppendLine(" else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty))) > 0   then((case when  ");
                        sb.AppendLine("         (sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end) *  ");
                        sb.AppendLine("         (SUM(ReceivedQty) - SUM(IssuedQty))) else 0 end Debit,0 /*  case when((case when(sum(ReceivedValue) = 0 and  ");
                        sb.AppendLine("           sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end) * (SUM(ReceivedQty) - SUM(IssuedQty)))< 0  ");
                        sb.AppendLine(" then((case when(sum(ReceivedValue) = 0 and sum(ReceivedQty) = 0) then 0 else sum(ReceivedValue) / SUM(ReceivedQty) end)  ");
                        sb.AppendLine(" * (SUM(ReceivedQty) - SUM(IssuedQty))) else 0 end */ Credit,  ");
                        sb.AppendLine(" 0 as BodySerialNo,0 as Ord  ");
                        sb.AppendLine(" into #Temp111 from  [12001_StockLedgerDetails] ST  inner join [10001_GeneralInfoDetails] TGI  on ST.TransId=TGI.TransId   ");
                        sb.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = st.TransId  ");
                        sb.AppendLine(" where((t.TransType = '220101' and  ST.Date <= @toDate)  or(t.TransType <> '220101' and  ST.Date < @FromDate) )     ");
                        if (Branch != "-1")
                        {
                            sb.AppendLine("and TGI.branch in (" + Branch + ")");
                        }
                        sb.AppendLine(" group by productid,ProductBatch  ");

                        if (fsd.Count > 0 && fsd[0].OpeningStockValue > 0)
                        {
                            sb.AppendLine("union all  ");
                            sb.AppendLine("select 'OpeningStock' as DisPlay, 'OpeningStock' Id,  " + fsd[0].OpeningStockValue + " Debit,  0 as Credit,  0 as BodySerialNo,0 as Ord        ");
                        }
                    }
                    // #tttUD is built exactly as in the group-wise branch and feeds the
                    // Undistributed NetProfit/Loss row below.
                    sb.AppendLine(" select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0  ");
                    sb.AppendLine("then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))       ");
                    sb.AppendLine(" else 0.00 end Credit, 0 as BodySerialNo, dbo.GetDisplayORd(AccountType) as ord  ");
                    sb.AppendLine("into #tttUD from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID  ");
                    sb.AppendLine("left join[10001_LedgerDetails] l on  l.Account = mty.mastername  ");
                    sb.AppendLine("inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                    sb.AppendLine("inner join MasterDetails mtat on mty.AccountType = mtat.NodeID  ");
                    sb.AppendLine("where l.Date < @FromDate   and dbo.GetDisplay(AccountType)        ");
                    sb.AppendLine(" in('Expenses', 'Other Expenses', 'Depreciations', 'Interest Paid', 'Incomes', 'Other Incomes', 'Appreciations', 'Interest Received' )        ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" Group by l.Account,AccountType,dbo.GetDisplayORd(AccountType),mtat.Name ,mtat.NodeID  having SUM(Debit - Credit)<>0 ");
                    // Each AppendLine ends with a newline, which limits each -- comment to its own
                    // line. Without the newline, the SQL after these lines would be commented out
                    // too.
                    sb.AppendLine(" --union all  ");
                    sb.AppendLine(" --select dbo.GetNameById(l.Account)[DisPlay] ,l.Account Id,case when SUM(Debit - Credit) > 0  ");
                    sb.AppendLine("--then SUM(Debit - Credit) else 0 end Debit,   case when SUM(Debit - Credit) < 0 then abs(SUM(Debit - Credit))  ");
                    sb.AppendLine("--else 0.00 end Credit, 0 as BodySerialNo, 0 ord  ");
                    sb.AppendLine("--from[10001_LedgerDetails] l   inner join[10001_GeneralInfoDetails] TGI on l.TransId = TGI.TransId  ");
                    sb.AppendLine("--where    l.Date <= @ToDate  and     TGI.Column1 <> '2017-2018'  and  ");
                    sb.AppendLine("--l.Account = '100000031'  ");
                    sb.AppendLine("--and TGI.Branch in('100106000001', '-1')  Group by l.Account  ");
                    // Unlike the group-wise branch, display here holds the name returned by
                    // dbo.getnamebyid while ID keeps the account id. The joins below therefore
                    // match on t.Id.
                    sb.AppendLine(" select DisPlay,ID,sum(cast([Debit] as decimal(12, 2)) )[Debit],sum(cast(Credit as decimal(12,2)))Credit, 0 as BodySerialNo,0 as Ord into #Temp11 from #Temp111 group by DisPlay,ID  union all   ");
                    sb.AppendLine(" select dbo.getnamebyid(l.Account) [display], l.Account ID,case  when SUM(Debit -Credit)>0 then SUM(Debit -Credit) else 0 end[Debit], case  when SUM(Debit -Credit)<0   ");
                    sb.AppendLine(" then abs(SUM(Debit -Credit)) else 0 end[Credit],0 as BodySerialNo,dbo.GetDisplayORd(mty.AccountType) Ord  ");
                    sb.AppendLine("/*into #Temp11*/ from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID  ");
                    sb.AppendLine("left join[10001_LedgerDetails] l on l.Account= mty.mastername  ");
                    sb.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId= TGI.TransId  ");
                    sb.AppendLine("inner join MasterDetails mtat on mty.AccountType= mtat.NodeID  ");
                    sb.AppendLine("where l.Date between (@FromDate) and(@ToDate)  ");
                    // The type filter sits before the branch filter here. Both are ANDed into the
                    // same WHERE clause, so their order does not matter.
                    sb.AppendLine(" and mty.AccountType   in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044')  ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" group by l.Account,mty.AccountType  having SUM(Debit - Credit)<>0 ");
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select dbo.getnamebyid(l.Account)[display],l.Account ID,  ");
                    sb.AppendLine(" case  when SUM(Debit -Credit)>0 then SUM(Debit-Credit) else 0 end[Debit], case  when SUM(Debit -Credit)<0 then abs(SUM(Debit -Credit)) else 0 end[Credit],0 as BodySerialNo,dbo.GetDisplayORd(mty.AccountType) Ord  ");
                    sb.AppendLine("from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID  ");
                    sb.AppendLine("left join[10001_LedgerDetails] l on l.Account= mty.mastername  ");
                    sb.AppendLine("inner join [10001_GeneralInfoDetails] TGI on l.TransId= TGI.TransId  ");
                    sb.AppendLine("inner join MasterDetails mtat on mty.AccountType= mtat.NodeID  ");
                    sb.AppendLine("where l.Date <= (@ToDate)  ");
                    sb.AppendLine(" and mty.AccountType  not in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044')  ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine("and TGI.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" group by l.Account ,mty.AccountType  having SUM(Debit - Credit)<>0 ");
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select 'Undistributed NetProfit/Loss' DisPlay,'Undistributed NetProfit/Loss' Id,case when SUM(debit-credit)>0 then abs(SUM(debit-credit)) else 0.00 end Debit,  ");
                    sb.AppendLine(" case when SUM(debit-credit)<0 then abs(SUM(debit-credit)) else 0.00 end Credit, 0 as BodySerialNo,3002       ");
                    sb.AppendLine(" as Ord from #tttUD    ");
                    // Single-list layout. Each row carries both debit and credit, with group
                    // totals interleaved just before their member accounts.
                    if (ReportType == "Trial Balance Report")
                    {
                        // One total row per parent group of matched accounts, showing the group's
                        // name and its debit and credit sums. NodeID carries the parent id so the
                        // group's own account type can be looked up.
                        sb.AppendLine("  select n.ParentId [NodeID],dbo.getnamebyid(n.ParentID) display,cast(n.ParentID as varchar(50))ParentID,null debit,SUM(debit)debitInCC,null Credit,sum(Credit)creditInCC ,0 as Ord into #tttAS  from #Temp11 t inner join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where  n.NodeID is not null  group by n.ParentID     ");
                        sb.AppendLine("  union all    ");
                        // Rows with no MasterDetails node, which are OpeningStock and
                        // Undistributed NetProfit/Loss, get a total row keyed by their display
                        // text.
                        sb.AppendLine("  select null NodeID,display, display ParentID,null debit,SUM(debit)debitInCC,null Credit,sum(Credit)creditInCC,0 as Ord from #Temp11 t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where  n.NodeID is null  group by DisPlay     ");
                        sb.AppendLine("  union all    ");
                        // The detail rows follow: each matched account with its own amounts under
                        // its parent, then each unmatched row under its display.
                        sb.AppendLine("  select n.NodeID, display, cast(n.ParentID as varchar(50))ParentID,debit,null debitInCC,Credit Credit,null creditInCC,Ord from #Temp11 t  left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where  n.NodeID is not null         ");
                        sb.AppendLine("  union all    ");
                        sb.AppendLine("  select null NodeID,display, display ParentID,debit,null debitInCC,Credit Credit,null creditInCC,Ord from #Temp11 t  left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where  n.NodeID is  null         ");

                        // RN uses the same sequence and type ranking as the other layouts, but the
                        // type ranking comes from the row's own NodeID, while the sequences come
                        // from its ParentID.
                        sb.AppendLine("  select att.AccountType AccountType,display, debit, debitInCC,Credit,creditInCC, ROW_NUMBER() over  ");
                        sb.AppendLine("  (order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end),  ");
                        sb.AppendLine("  (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),  ");
                        sb.AppendLine(" case when att.AccountType='199000001'  then 1001   when att.AccountType='199000034'  then 1002   when att.AccountType='199000020'  then 1003   ");
                        sb.AppendLine("  when att.AccountType='199000035'  then 1004   when att.AccountType='199000036'  then 1005   when att.AccountType='199000025'  then 1006   ");
                        sb.AppendLine("  when att.AccountType='199000037'  then 1007   when att.AccountType='199000038'  then 1008   when att.AccountType='199000039'  then 1009   ");
                        sb.AppendLine("  when att.AccountType='199000003'  then 1010   when att.AccountType='199000005'  then 1010   when att.AccountType='199000002'  then 1011   ");
                        sb.AppendLine("  when att.AccountType='199000007'  then 1012   when att.AccountType='199000040'  then 1013   when att.AccountType='199000021'  then 1014   ");
                        sb.AppendLine("  when att.AccountType='199000024'  then 1015   when att.AccountType='199000041'  then 1016   when att.AccountType='199000042'  then 1017   ");
                        // After ParentID, rows are sorted by a flag that is 0 for the group's
                        // total row, whose display equals the parent's name, and 1 for its
                        // members. This puts the total first. OpeningStock and Undistributed are
                        // forced to 1.
                        sb.AppendLine("  when att.AccountType='199000004'  then 1018 else 9999 end,ParentID,case when ParentID not in ('OpeningStock','Undistributed NetProfit/Loss') and dbo.GetNameById(ParentID)=display then 0 else 1 end, ord)[RN]  ");
                        sb.AppendLine("  , 0 as BodySerialNo, Ord into #ttt from #tttAS   t   ");
                        // att supplies the account type that is shown and ranked, and at, joined
                        // through ParentID, drives the sequence lookups.
                        sb.AppendLine("  left join MasterAccountType att on att.MasterName=t.NodeID  ");
                        sb.AppendLine("  left join MasterAccountType at on at.MasterName=t.ParentID   ");
                        sb.AppendLine("  left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType     ");
                        sb.AppendLine("  left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid    ");

                        // This is the batch's only row-returning statement, since every earlier
                        // SELECT writes into a temp table. The first column shows the account type
                        // by name.
                        sb.AppendLine("  select   dbo.GetNameById(AccountType)[AccountType],l.display[Particulars], l.debit[Dr Amount],l.Credit[Cr Amount], l.debitInCC[Dr Total] , l.CreditInCC[Cr Total]   ");
                        sb.AppendLine("  from #ttt l     order by  l.RN    ");

                        // These drops cover every temp table this branch creates.
                        sb.AppendLine("  drop table #Temp11  drop table #Temp111      ");
                        sb.AppendLine("  drop table #ttt -- drop table #ccc        ");
                        sb.AppendLine("  drop table #tttAS -- drop table #cccAS   ");
                        sb.AppendLine("  drop table #tttUD      ");
                    }
                    else
                    {
                        // Two-sided layout without the tree. #Temp11 gives each row at most one
                        // positive side, so rows with debit > 0 go only to #tttAS, each group
                        // total followed by its accounts.
                        sb.AppendLine(" select dbo.getnamebyid(n.ParentID) display,cast(n.ParentID as varchar(50))ParentID,null debit,SUM(debit)debitInCC,0 as Ord into #tttAS  from #Temp11 t inner join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where debit>0 and n.NodeID is not null  group by n.ParentID     ");
                        sb.AppendLine(" union all  ");
                        sb.AppendLine(" select display, display ParentID,null debit,SUM(debit)debitInCC,0 as Ord from #Temp11 t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where debit>0 and n.NodeID is null  group by DisPlay      ");
                        sb.AppendLine(" union all  ");
                        sb.AppendLine(" select display, cast(n.ParentID as varchar(50))ParentID,debit,null debitInCC,Ord from #Temp11 t  left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where debit>0  and n.NodeID is not null       ");
                        sb.AppendLine(" union all  ");
                        sb.AppendLine(" select display, display ParentID,debit,null debitInCC,Ord from #Temp11 t  left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where debit>0  and n.NodeID is  null       ");

                        // Rows with Credit > 0 go to #cccAS in the same four shapes: group totals,
                        // unmatched totals, matched details and unmatched details.
                        sb.AppendLine(" select dbo.getnamebyid(n.ParentID) display,cast(n.ParentID as varchar(50))ParentID,null Credit,sum(Credit)CreditInCC,0 as Ord into #cccAS  from #Temp11 t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where Credit>0  and n.NodeID is not null  group by n.ParentID      ");
                        sb.AppendLine(" union all  ");
                        sb.AppendLine(" select display, display ParentID,null Credit,sum(Credit)CreditInCC,0 as Ord from #Temp11 t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id where Credit>0 and n.NodeID is  null group by DisPlay     ");
                        sb.AppendLine(" union all  ");
                        sb.AppendLine(" select display, cast(n.ParentID as varchar(10))ParentID,t.Credit,null CreditInCC,Ord from #Temp11  t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where Credit>0 and n.NodeID is not null      ");
                        sb.AppendLine("  union all  ");
                        sb.AppendLine(" select display, display ParentID,t.Credit,null CreditInCC,Ord from #Temp11  t left join MasterDetails n on cast(n.NodeID as varchar(10))=t.Id  where Credit>0 and n.NodeID is  null      ");

                        // Each side is numbered separately with the same keys, including the
                        // total-first flag. Pairing on RN then lines up rows by position rather
                        // than by account.
                        sb.AppendLine(" select display, debit, debitInCC, ROW_NUMBER() over   ");
                        sb.AppendLine(" (order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end),   ");
                        sb.AppendLine(" (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),   ");
                        sb.AppendLine(" case when at.AccountType='199000001'  then 1001   when at.AccountType='199000034'  then 1002   when at.AccountType='199000020'  then 1003    ");
                        sb.AppendLine(" when at.AccountType='199000035'  then 1004   when at.AccountType='199000036'  then 1005   when at.AccountType='199000025'  then 1006    ");
                        sb.AppendLine(" when at.AccountType='199000037'  then 1007   when at.AccountType='199000038'  then 1008   when at.AccountType='199000039'  then 1009    ");
                        sb.AppendLine(" when at.AccountType='199000003'  then 1010   when at.AccountType='199000005'  then 1010   when at.AccountType='199000002'  then 1011    ");
                        sb.AppendLine(" when at.AccountType='199000007'  then 1012   when at.AccountType='199000040'  then 1013   when at.AccountType='199000021'  then 1014    ");
                        sb.AppendLine(" when at.AccountType='199000024'  then 1015   when at.AccountType='199000041'  then 1016   when at.AccountType='199000042'  then 1017    ");
                        // Only Undistributed NetProfit/Loss is excluded from the name test here,
                        // so OpeningStock rows still go through dbo.GetNameById.
                        sb.AppendLine(" when at.AccountType='199000004'  then 1018 else 9999 end,ParentID,case when ParentID not in ('Undistributed NetProfit/Loss') and dbo.GetNameById(ParentID)=display then 0 else 1 end, ord)[RN], 0 as BodySerialNo, Ord ");
                        sb.AppendLine(" into #ttt from #tttAS   t  ");
                        sb.AppendLine(" left join MasterAccountType at on at.MasterName=t.ParentID  ");
                        sb.AppendLine(" left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType   left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid       ");
                        sb.AppendLine(" select display, Credit, CreditInCC, ROW_NUMBER() over   ");
                        sb.AppendLine(" (order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end),   ");
                        sb.AppendLine(" (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),   ");
                        sb.AppendLine(" case when at.AccountType='199000001'  then 1001   when at.AccountType='199000034'  then 1002   when at.AccountType='199000020'  then 1003    ");
                        sb.AppendLine(" when at.AccountType='199000035'  then 1004   when at.AccountType='199000036'  then 1005   when at.AccountType='199000025'  then 1006    ");
                        sb.AppendLine(" when at.AccountType='199000037'  then 1007   when at.AccountType='199000038'  then 1008   when at.AccountType='199000039'  then 1009    ");
                        sb.AppendLine(" when at.AccountType='199000003'  then 1010   when at.AccountType='199000005'  then 1010   when at.AccountType='199000002'  then 1011    ");
                        sb.AppendLine(" when at.AccountType='199000007'  then 1012   when at.AccountType='199000040'  then 1013   when at.AccountType='199000021'  then 1014    ");
                        sb.AppendLine(" when at.AccountType='199000024'  then 1015   when at.AccountType='199000041'  then 1016   when at.AccountType='199000042'  then 1017    ");
                        sb.AppendLine(" when at.AccountType='199000004'  then 1018 else 9999 end,ParentID,case when ParentID not in ('Undistributed NetProfit/Loss') and dbo.GetNameById(ParentID)=display then 0 else 1 end, ord)[RN], 0 as BodySerialNo, Ord into #ccc from #cccAS  t left join MasterAccountType at on at.MasterName=t.ParentID left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType   left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid        ");
                        // Pairing and ordering work as in the group-wise form: whichever side's
                        // highest RN is greater sets the order.
                        sb.AppendLine(" select m.display[Particulars], m.Credit[Amount], m.CreditInCC[Total], l.display[Particulars ], l.debit[Amount ], l.debitInCC[Total ] from #ttt l  full outer join  #ccc m on l.RN=M.RN   order by case when (select max(t.RN) from #ttt t )>(select max(t.RN) from #ccc t ) then l.RN else m.rn end    ");


                        // Drops every temp table this branch created, for the same re-run reason.
                        sb.AppendLine(" drop table #Temp11  drop table #Temp111    ");
                        sb.AppendLine(" drop table #ttt  drop table #ccc      ");
                        sb.AppendLine(" drop table #tttAS  drop table #cccAS drop table #tttUD    ");
                    }

                }
                // The finished batch is passed as one text query, and its single result becomes
                // the DataTable.
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                // This is reached only when the query call returns without throwing, so a DataSet
                // carrying a table means the batch completed.
                ds.Tables.Add(dt);
            }
            catch (Exception err)
            {
                // Any exception is absorbed here. The message is read and discarded, and the
                // caller receives the DataSet with no table instead of an error.
                err.Message.ToString();
            }
            // The same instance is returned on every path. Callers can tell success from failure
            // only by checking ds.Tables.Count.
            return ds;
        }

        /// <summary>
        /// Character check on the raw branch list before it is placed into the SQL text. Each
        /// character must be a digit, comma, apostrophe, hyphen or space.
        /// </summary>
        private static bool IsSafeBranchList(string value)
        {
            // Null or empty counts as passing.
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }
            foreach (char c in value)
            {
                // The first character outside the allowed set fails the whole list. For example,
                // "'101','102'" passes, while "101;102" stops at ';' and returns false.
                if ((c < '0' || c > '9') && c != ',' && c != '\'' && c != '-' && c != ' ')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
