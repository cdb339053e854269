/*
 * Builds one T-SQL batch as text for a day book of ledger movements, runs it through
 * objTC.GetDataTableUsingQry, and returns the result as the only table of a DataSet. ToBranchList
 * turns the caller's comma-separated branch list into SQL literals, and RetriveDayReport splices
 * that list into every branch filter it writes. Every report type runs the same chain of temporary
 * tables: #tt holds per-voucher net amounts, #ttt holds totals and opening and closing balances,
 * #tt1 adds per-account subtotals, #ttt11 numbers the rows in account-group order, and a final
 * select shapes the output and drops the tables. ReportType chooses between a per-day block for
 * each date and one span for the whole range. Two entries of FrmMainForm.lstFCDEnt, found by id,
 * decide which transaction types count as adjustments and whether adjustments merge into the plain
 * Debit and Credit columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Entities;
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Each comma-separated item becomes either a bare integer or an N'...' string literal, so
        /// the joined result can sit inside "in (...)". Integers are reformatted, so " 007" gives 7
        /// and "-5" stays -5. An item already wrapped in single quotes is unwrapped and its doubled
        /// quotes undone before it is quoted again, so 'A''B' and A'B both give N'A''B'. Example:
        /// "12, 'A''B' ,x" gives 12,N'A''B',N'x'. A null branch throws at Split.
        /// </summary>
        private static string ToBranchList(string branch)
        {
            // Split keeps empty entries, so "3," gives 3,N'' and every slot of the list still
            // holds a value.
            return string.Join(",", branch.Split(',').Select(item =>
            {
                // Trimming comes first so that spaces around an item neither block the integer
                // parse nor hide the outer quotes.
                string s = item.Trim();
                long n;
                // Invariant culture keeps sign and digit parsing the same under any UI culture; a
                // value too large for long fails the parse and is quoted as text instead.
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    return n.ToString(CultureInfo.InvariantCulture);
                // The length test stops a lone ' from counting as both the opening and the closing
                // quote; it stays as text and is doubled, giving N''''.
                if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                    s = s.Substring(1, s.Length - 2).Replace("''", "'");
                // Doubling every quote after unwrapping keeps the whole item inside a single
                // literal, and the N prefix makes it a Unicode string.
                return "N'" + s.Replace("'", "''") + "'";
            }));
        }

        /// <summary>
        /// FromDate and ToDate bound the ledger lines, Branch is "-1" for no branch filter or else
        /// a list for ToBranchList, and ReportType picks the layout by exact string match. "Day
        /// Wise Report" repeats a full block of body rows, totals and balances for each date. Every
        /// other value reports the range as one span: "Day-Concatinated Report" and "T-Format Day
        /// Report" have their own final selects, and any other text gets the plain range layout.
        /// </summary>
        public DataSet RetriveDayReport(DateTime FromDate, DateTime ToDate, string Branch,bool SBranchs,string ReportType)
        {
            // Created before the try so that the caller gets a DataSet object even when building
            // or running the batch fails.
            DataSet ds = new DataSet();
            try
            {
                // The whole batch accumulates here and runs in the single call near the end, so
                // the variables, the table variable and every temporary table share one batch.
                StringBuilder sb = new StringBuilder();
                // The same "-1" test guards every branch filter below, so Branch is converted once
                // here and then spliced as is.
                if (Branch != "-1")
                {
                    Branch = ToBranchList(Branch);
                }
                // Only this exact text selects the per-day layout; any other value, including a
                // change of case, goes to the range layouts in the else.
                if (ReportType == "Day Wise Report")
                {

                    // Only the date part is written, so both variables hold midnight of their day
                    // and the between filters compare against those instants.
                    sb.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "'" + " declare @ToDate datetime='" +
                        ToDate.ToString("MM-dd-yyyy") + "'  ");


                  // @datetable gets one row per calendar day in the range; the per-day opening,
                  // closing, grand-total spacer rows are all driven from it, so days without
                  // vouchers still get a block.
                  sb.AppendLine(" declare @datetable table(Date date)  ");

                  sb.AppendLine(" DECLARE @Counter INT, @TotalCount INT ");
                  sb.AppendLine(" SET @Counter = 0 ");
                  // DateDiff counts day boundaries and the loop runs while the counter is at most
                  // that count, so both ends are included: FromDate on the 1st and ToDate on the
                  // 3rd give TotalCount 2 and the dates 1st, 2nd and 3rd. When ToDate is before
                  // FromDate the count is negative, the loop never runs and no per-day balance
                  // rows appear.
                  sb.AppendLine(" SET @TotalCount = DateDiff(DD,@FromDate,@ToDate) ");
                  sb.AppendLine(" \tWHILE (@Counter <=@TotalCount) ");
                  sb.AppendLine(" \tBEGIN ");
                  // A DECLARE inside the loop is resolved once for the whole batch, so passing it
                  // on every round does not fail; the SET gives the variable its new value each
                  // time.
                  sb.AppendLine(" \t\u00A0\u00A0DECLARE @DateValue DATETIME ");
                  sb.AppendLine(" \t\u00A0\u00A0SET\u00A0 @DateValue= DATEADD(DD,@Counter,@FromDate)\t\u00A0\u00A0 ");
                  sb.AppendLine(" \t\u00A0\u00A0\u00A0\u00A0INSERT INTO @datetable(Date) ");
                  sb.AppendLine(" \t\u00A0\u00A0\u00A0\u00A0VALUES(@DateValue)\t\u00A0 ");
                  sb.AppendLine(" \t\u00A0\u00A0\u00A0\u00A0SET @Counter = @Counter + 1 ");
                  sb.AppendLine(" \tEND\u00A0 ");
                       


                  // Find returns null when lstFCDEnt has no entry with this id, and reading Status
                  // then throws into the catch below. The flag decides which transaction types
                  // fill the adjustment pair instead of Debit and Credit.
                  if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130017).Status)
                  {
                      // Each grouped row's net is sum(Debit - Credit). A positive net lands in one
                      // debit-side column and a negative one, as its absolute value, in one
                      // credit-side column; the other column of each pair is null and the unused
                      // side holds 0. With this flag on, only types 230012 and 230013 use the
                      // adjustment pair. Example: debit 500 and credit 200 give net 300, so a
                      // plain type gets Debit 300 and Credit 0, with Dr Adjustment and Cr
                      // Adjustment null.
                      sb.AppendLine(" select case when t.TransType in( '230012','230013') then null else ( case when(sum(a.Debit-a.credit))>0 then ");
                      sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end ) end[Debit],case when  t.TransType in ('230012','230013') then  ");
                      sb.AppendLine(" (case when(sum(a.Debit-a.credit))>0 then (sum(a.Debit-a.credit)) else 0 end ) else null end[Dr Adjustment] ");

                      sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],dbo.getnamebyid(a.Project)Customer, a.ProfitCenter[Account No],   ");

                      sb.AppendLine("  case when  t.TransType in( '230012','230013') then null else (case when(sum(a.Debit-a.credit))<0  ");

                      sb.AppendLine("  then abs(sum(a.Debit-a.credit)) else 0 end) end[Credit],case when  t.TransType in( '230012','230013') ");

                      sb.AppendLine("  then (case when(sum(a.Debit-a.credit))<0 then abs(sum(a.Debit-a.credit)) else 0 end) else null end[Cr Adjustment]   ");
                      sb.AppendLine("  , a.Narration, 0 as ord   ");
                  }
                  else
                  {
                      // With the flag off the test is inverted: only the seven listed types fill
                      // Debit and Credit, and every other type goes to Dr Adjustment and Cr
                      // Adjustment.
                      sb.AppendLine(" select case when t.TransType not in( '230008','230009','230010','230011','220204','220304','230022') then null else ( case when(sum(a.Debit-a.credit))>0 then ");

                      sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end ) end[Debit],case when  t.TransType not in( '230008','230009','230010','230011','220204','220304','230022') then  ");

                      sb.AppendLine(" (case when(sum(a.Debit-a.credit))>0 then (sum(a.Debit-a.credit)) else 0 end ) else null end[Dr Adjustment] ");

                      sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],dbo.getnamebyid(a.Project)Customer, a.ProfitCenter[Account No],   ");

                      sb.AppendLine("  case when  t.TransType not in( '230008','230009','230010','230011','220204','220304','230022') then null else (case when(sum(a.Debit-a.credit))<0  ");

                      sb.AppendLine("  then abs(sum(a.Debit-a.credit)) else 0 end) end[Credit],case when  t.TransType not in( '230008','230009','230010','230011','220204','220304','230022') ");

                      sb.AppendLine("  then (case when(sum(a.Debit-a.credit))<0 then abs(sum(a.Debit-a.credit)) else 0 end) else null end[Cr Adjustment]   ");
                      sb.AppendLine("  , a.Narration, 0 as ord   ");
                  }
                    // select into creates #tt from both union parts, so the name must not already
                    // exist in the session when the batch runs.
                    sb.AppendLine("  into #tt   ");
                    sb.AppendLine("  from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId   ");
                    sb.AppendLine("  inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId   ");
                    sb.AppendLine("  inner join MasterAccountType at on a.Account = at.MasterName   ");
                    // Types 210008 and 230024 and accounts of type 199000002 are kept out here;
                    // 230024 returns through the second union part, and 199000002 lines only feed
                    // the balance rows.
                    sb.AppendLine(" where  t.TransType not in ('210008','230024') and  at.AccountType <> '199000002'   and a.date between @FromDate and @ToDate   ");
                    
                    // The filter reads g.branch from the joined general-info row, and that inner
                    // join drops lines without such a row even when no branch is chosen.
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    // Grouping on Narration and Date as well as the voucher splits one voucher's
                    // lines on the same account into separate rows when their narrations differ;
                    // the having clause drops groups whose lines cancel to zero.
                    sb.AppendLine(" group by t.TransType, a.Account, t.VSeries, t.VNumber,a.Project, a.ProfitCenter, a.Narration, a.Date having sum(a.Debit-a.credit) <>0 ");
                    sb.AppendLine(" union all   ");
                    // Type 230024 rows are grouped by g.Executive, whose name fills Customer, and
                    // get an empty Account No. They never use the adjustment columns, and with no
                    // having clause a group netting to zero stays as a row with Debit 0 and Credit
                    // 0.
                    sb.AppendLine(" select  (case when(sum(a.Debit-a.credit))>0 then    ");
                    sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end) [Debit],null [Dr Adjustment]    ");

                    sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],dbo.getnamebyid(g.Executive)Customer,''[Account No],      ");

                    sb.AppendLine(" (case when(sum(a.Debit-a.credit))<0     ");

                    sb.AppendLine(" then abs(sum(a.Debit-a.credit)) else 0 end) [Credit],null[Cr Adjustment]      ");

                    sb.AppendLine(" , a.Narration, 0 as ord       ");
                    sb.AppendLine(" from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId     ");
                    sb.AppendLine(" inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId      ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account = at.MasterName      ");

                    // Same date range and account-type exclusion as the first part, limited to
                    // type 230024.
                    sb.AppendLine(" where  t.TransType='230024' and  at.AccountType <> '199000002'   and a.date between @FromDate and @ToDate     ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" group by t.TransType, a.Account, t.VSeries, t.VNumber,g.Executive,  a.Narration, a.Date     ");
                    // #ttt starts with one Total row, ord 1, for each Date that has #tt rows. SUM
                    // skips nulls, so Dr Adjustment stays null on a day without adjustment rows.
                    sb.AppendLine("  select sum(Debit)[Debit], sum([Dr Adjustment])[Dr Adjustment], Date,'Total'[Account],''[VNo],'' Customer,'' AccountNo,   ");
                    sb.AppendLine("  sum(Credit)[Credit],sum([Cr Adjustment])[Cr Adjustment]   ");
                    sb.AppendLine("  ,null Narration,1 as ord into #ttt  from #tt group by Date  ");
                    sb.AppendLine("  union all   ");
                    // A day's opening balance covers type 199000002 lines dated before that day,
                    // plus type 210008 lines dated on it. As in the range report, a debit balance
                    // goes to Credit with the receipts and the closing one to Debit with the
                    // payments. SUM over no rows is null, which fails both tests, so a day
                    // without such lines shows 0.
                    sb.AppendLine(" select (select case when sum(a.Debit-a.credit)<0 then abs(sum(a.Debit-a.credit)) else 0 end   ");
                    sb.AppendLine(" from [10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId   ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName   ");
                    sb.AppendLine(" where at.AccountType= '199000002'  and (( t.TransType='210008' and a.date<=aa.date) or (a.date<aa.date))) [Debit],null[Dr Adjustment],aa.Date, ");
                    sb.AppendLine(" 'Opening balance'[Account],'' [VNo],'' Customer,'' AccountNo,   ");
                    sb.AppendLine(" (select case when sum(a.Debit-a.credit)>0 then abs(sum(a.Debit-a.credit)) else 0 end   ");
                    sb.AppendLine(" from [10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId   ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName   ");
                    sb.AppendLine(" where at.AccountType= '199000002'  and (( t.TransType='210008' and a.date<=aa.date) or (a.date<aa.date)))  [Credit],null[Cr Adjustment]   ");
                    // One opening row, ord 2, is produced for every @datetable date, even for days
                    // without vouchers.
                    sb.AppendLine(" ,null Narration,2 as ord from @datetable aa  ");
                    sb.AppendLine(" union all ");
                    // Closing takes type 199000002 lines up to and including the day, with no type
                    // test. Its sign rule is the reverse of the opening one: a net of 1,000
                    // through the day gives Debit 1000 and Credit 0, and a net of -400 gives
                    // Credit 400.
                    sb.AppendLine(" select (select case when sum(a.Debit-a.credit)>0 then abs(sum(a.Debit-a.credit)) else 0 end   ");
                    sb.AppendLine(" from [10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId   ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName   ");
                    sb.AppendLine(" where at.AccountType= '199000002'  and a.date<=aa.date  ) [Debit],null[Dr Adjustment],aa.Date, ");
                    sb.AppendLine(" 'Closing balance'[Account],'' [VNo],'' Customer,'' AccountNo,   ");
                    sb.AppendLine(" (select case when sum(a.Debit-a.credit)<0 then abs(sum(a.Debit-a.credit)) else 0 end   ");
                    sb.AppendLine(" from [10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId   ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName   ");
                    sb.AppendLine(" where at.AccountType= '199000002'  and a.date<=aa.date )  [Credit],null[Cr Adjustment]   ");
                    // The ord values 1, 2 and 3 later set the per-day serial numbers of Total,
                    // opening and closing.
                    sb.AppendLine(" ,null Narration,3 as ord from @datetable aa  ");

                    // #tt1 moves the credit pair ahead of the debit pair and adds Total and Total1
                    // slots that only subtotal rows fill; detail rows get Ord 0.
                    sb.AppendLine("  select  [Credit],[Cr Adjustment],null[Total], Date,[Account], [VNo], Customer, [Account No],   ");

                    sb.AppendLine("  [Debit],[Dr Adjustment],null[Total1]  ");

                    sb.AppendLine("  , Narration,0 as Ord into #tt1 from #tt   ");

                    sb.AppendLine("  union all  ");

                    // One subtotal row per Account and Date: Total is credit plus credit
                    // adjustment and Total1 is debit plus debit adjustment, with isnull so a null
                    // in one column does not blank the sum. Example: two rows with Credit 100 and
                    // 50 and null adjustments give Total 150.
                    sb.AppendLine("  select  null [Credit],null [Cr Adjustment],sum(isnull([Credit],0)+isnull([Cr Adjustment],0))[Total], Date,[Account],null [VNo],null Customer,null [Account No],    ");

                    sb.AppendLine("  null [Debit],null [Dr Adjustment],sum(isnull([Debit],0)+isnull([Dr Adjustment],0))[Total1]  ");

                    // The order in which rows are stored in #tt1 is not what orders the report;
                    // that order comes from the ROW_NUMBER built for #ttt11.
                    sb.AppendLine("  ,null Narration,1 as Ord from #tt  group by [Account],Date order by Date,[Account],ord  ");


                    // The ProfitCenter value carried as Account No is passed through
                    // dbo.AccountNoById for display.
                    sb.AppendLine(" select [Credit],[Cr Adjustment], [Total], Date,[Account],   [VNo], Customer, dbo.[AccountNoById]([Account No])[AccountNo],      ");

                    sb.AppendLine(" [Debit],[Dr Adjustment],[Total1]     ");
                     // Ord is a ROW_NUMBER over a composite key taken in this order: a group rank,
                     // ats.Sequence, atg.Sequence, the dbo.AccountNoById values of the account
                     // type and of the parent node, Account, Date, and a last flag. The rank tests
                     // whether the row's account type sits under one of six listed nodes, as the
                     // node itself or as a child by ParentId, checked in a fixed order; the first
                     // match wins and unmatched rows rank 6.
                     sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,ROW_NUMBER() over(order by   ");
                     sb.AppendLine(" (case when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then   ");
                     // For a matched node the rank is its Sequence in
                     // 1001_AccountGroupSequenceDetails when that table has a row for it,
                     // otherwise the fallback 0 to 5 by position. That lookup must find at most
                     // one row per groupid, or SQL Server stops the batch with a subquery error.
                     // Example: a row under the second node with no sequence row ranks 1.
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)  ");
                     sb.AppendLine(" when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then   ");
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)     ");
                     sb.AppendLine(" when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then   ");
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)        ");
                     sb.AppendLine(" when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then   ");
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)        ");
                     sb.AppendLine(" when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then   ");
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)        ");
                     sb.AppendLine(" when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                     sb.AppendLine(" from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then   ");
                     sb.AppendLine(" (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)  ");
                     // The last key gives 0 to subtotal rows and 1 to detail rows, because a
                     // detail row's Total and Total1 are null and null <> 0 is not true. Within
                     // one account and date the subtotal is therefore numbered before its
                     // vouchers. ats and atg come from left joins, and their null sequences sort
                     // first in ascending order.
                     sb.AppendLine(" else 6 end),ats.Sequence ,atg.Sequence,dbo.[AccountNoById](b.Accounttype),dbo.[AccountNoById](mt.ParentId),[Account],Date,(case when  ([Total]<>0 or [Total1]<>0 ) then 0 else 1 end )) Ord   ");

                    // The inner joins drop any #tt1 row whose Account has no MasterAccountType or
                    // MasterDetails row, so such an account is missing from the body while its
                    // amounts still count in #ttt.
                    sb.AppendLine(" into #ttt11  from #tt1  a  inner join MasterAccountType b on a.Account=b.MasterName     ");
                    sb.AppendLine(" inner join MasterDetails mt on a.Account=mt.NodeID left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType       ");
                    sb.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId    ");

                    // Flag 130004 on merges each adjustment into the plain Debit or Credit column;
                    // off keeps the adjustment columns apart. A missing entry throws into the
                    // catch.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130004).Status)
                    {
                        
                         // The merged Credit is null only when both parts are 0 or both are null;
                         // otherwise it is their sum with nulls as 0. Example: 0 and 0 give null,
                         // null and 50 give 50, and 0 with null gives 0 because neither test
                         // matches. Subtotal rows show the account through dbo.AccountNoById,
                         // while voucher rows show their VNo in Account.
                         sb.AppendLine("  select case when ([Credit]=0 and [Cr Adjustment]=0) or([Credit] is null and [Cr Adjustment] is null ) then null else isnull([Credit],0)+isnull([Cr Adjustment],0)  end [Credit],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,    ");
                        sb.AppendLine("  case when([Debit] = 0 and [Dr Adjustment] = 0) or ([Debit] is null and [Dr Adjustment] is null)  then null else isnull([Debit],0)+isnull([Dr Adjustment],0) end[Debit]  ");
                        // The debit-side subtotal is also aliased Total, so two output columns
                        // share that name.
                        sb.AppendLine("  ,case when[Total1]=0 then null else [Total1] end[Total]   ");
                        // BodySerialNo 0 puts every body row ahead of the day's summary rows in
                        // the final sort, and among themselves body rows follow the #ttt11 Ord.
                        sb.AppendLine("  ,cast( Narration as varchar(150))  Narration,0 as BodySerialNo,Ord from #ttt11  ");
                        sb.AppendLine("  union all     ");
                        sb.AppendLine("  select isnull([Credit],0)+isnull([Cr Adjustment],0)[Credit],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,   ");
                        sb.AppendLine("  isnull([Debit],0)+isnull([Dr Adjustment],0)[Debit],null[Total ]   ");
                        // Summary rows are numbered per date by their ord: Total 1, Opening
                        // balance 2, Closing balance 3. A day without vouchers has no Total row,
                        // so its opening gets 1 and its closing 2. Ord 1000001 is the same for all
                        // of them, leaving the serial to set their order.
                        sb.AppendLine("  ,cast( Narration as varchar(150))  Narration,Row_number() over (partition by date order by Ord) as BodySerialNo,1000001 Ord  from #ttt     ");
                        sb.AppendLine("  union all     ");
                        // Grand Total sums every #ttt row of the day, Total, opening and closing
                        // together. Example: Total credit 300, opening credit 1000 and closing
                        // credit 0 give 1300 in both Credit and Total. Each @datetable date has
                        // opening and closing rows, so each date gets a grand total.
                        sb.AppendLine("  select sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0)) [Credit],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total], Date,  ");
                        sb.AppendLine("  'Grand Total'[Account], null  [VNo],null[AccountNo], null Customer,   ");
                        sb.AppendLine("  sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0)) [Debit],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total ]   ");
                        sb.AppendLine("  ,null Narration,7 as BodySerialNo,1000002 Ord from #ttt     ");
                        sb.AppendLine("  group by Date  ");
                        sb.AppendLine("   union all     ");
                        sb.AppendLine("  select null [Credit],null[Total], Date,  ");
                        sb.AppendLine("  null [Account], null  [VNo],null[AccountNo], null Customer,   ");
                        sb.AppendLine("  null [Debit],null[Total ]   ");
                        // One row of nulls per date, serial 8, closes each day's block after its
                        // grand total.
                        sb.AppendLine("  ,null Narration,8 as BodySerialNo,1000003 Ord from @datetable    ");
                        // Sorting by Date first keeps each day's body and summary rows together;
                        // within a day the order is body rows by Ord, then serials 1, 2, 3, 7 and
                        // 8.
                        sb.AppendLine("  order by Date,BodySerialNo,Ord  ");
                        // select into fails when its table already exists, so the batch drops all
                        // four temporary tables before it ends.
                        sb.AppendLine("  drop table #tt     ");
                        sb.AppendLine("  drop table #ttt     ");
                        sb.AppendLine("  drop table #tt1    ");
                        sb.AppendLine("  drop table #ttt11  ");
                    }

                    else
                    {

                        // With flag 130004 off each amount column is shown on its own and a 0
                        // becomes null, while a null stays null. Account shows the same subtotal
                        // or VNo choice as in the merged layout.
                        sb.AppendLine("  select case when [Credit]=0 then null else [Credit] end [Credit],case when [Cr Adjustment]=0 then null else [Cr Adjustment] end[Cr Adjustment],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,    ");

                        sb.AppendLine("  case when[Debit] = 0 then null else [Debit] end[Debit],case when[Dr Adjustment] = 0 then null else [Dr Adjustment]  ");

                        sb.AppendLine("  end[Dr Adjustment],case when[Total1]=0 then null else [Total1] end[Total]   ");

                        sb.AppendLine("  ,cast( Narration as varchar(150))  Narration,0 as BodySerialNo,Ord from #ttt11  ");

                        sb.AppendLine("  union all     ");

                        // The summary rows keep their adjustment columns apart too, and
                        // BodySerialNo again numbers Total, opening and closing per day by ord.
                        sb.AppendLine("  select [Credit],[Cr Adjustment],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,   ");

                        sb.AppendLine("  [Debit],[Dr Adjustment],null[Total ]   ");

                        sb.AppendLine("  ,cast( Narration as varchar(150))  Narration,Row_number() over (partition by date order by Ord) as BodySerialNo,1000001 Ord  from #ttt     ");



                        sb.AppendLine("  union all     ");

                        // SUM ignores nulls, so Credit here is null only when every Credit of the
                        // day is null, while Total adds both credit columns with nulls as 0.
                        sb.AppendLine("  select sum(Credit) [Credit],sum([Cr Adjustment])[Cr Adjustment],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total], Date,  ");

                        sb.AppendLine("  'Grand Total'[Account], null  [VNo],null[AccountNo], null Customer,   ");

                        sb.AppendLine("  sum(Debit) [Debit],sum([Dr Adjustment])[Dr Adjustment],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total ]   ");

                        sb.AppendLine("  ,null Narration,7 as BodySerialNo,1000002 Ord from #ttt     ");

                        sb.AppendLine("  group by Date  ");


                       

                        sb.AppendLine("   union all     ");

                        // Spacer row per date, serial 8, as in the merged layout.
                        sb.AppendLine("  select null [Credit],null[Cr Adjustment],null[Total], Date,  ");

                        sb.AppendLine("  null [Account], null  [VNo],null[AccountNo], null Customer,   ");

                        sb.AppendLine("  null [Debit],null [Dr Adjustment],null[Total ]   ");

                        sb.AppendLine("  ,null Narration,8 as BodySerialNo,1000003 Ord from @datetable    ");


                        // Same per-day ordering as the merged layout: body rows, then serials 1,
                        // 2, 3, 7 and 8.
                        sb.AppendLine("  order by Date,BodySerialNo,Ord  ");

                        // The four temporary tables are dropped so the names are free for the next
                        // select into in the session.
                        sb.AppendLine("  drop table #tt     ");

                        sb.AppendLine("  drop table #ttt     ");
                        sb.AppendLine("  drop table #tt1    ");

                        sb.AppendLine("  drop table #ttt11  ");



                    }
                }
                else
                {

                    // The range layouts write the same date variables but no per-day table,
                    // because balances are taken once for the whole span.
                    sb.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "'" + " declare @ToDate datetime='" +
                       ToDate.ToString("MM-dd-yyyy") + "'  ");


                    // Either value of flag 130017 sends types 230009, 230011, 230012 and 230013 to
                    // the adjustment pair in the range layouts; the per-row sign rule is the one
                    // used in the day-wise select.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130017).Status)
                   {
                       sb.AppendLine(" select case when t.TransType in ('230009','230011','230012','230013') then null else ( case when(sum(a.Debit-a.credit))>0 then ");
                       sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end ) end[Debit],case when  t.TransType in ('230009','230011','230012','230013') then  ");
                       sb.AppendLine(" (case when(sum(a.Debit-a.credit))>0 then (sum(a.Debit-a.credit)) else 0 end ) else null end[Dr Adjustment] ");
                       sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],dbo.getnamebyid(a.Project)Customer, a.ProfitCenter[Account No],   ");
                       sb.AppendLine("  case when  t.TransType in ('230009','230011','230012','230013') then null else (case when(sum(a.Debit-a.credit))<0  ");
                       sb.AppendLine("  then abs(sum(a.Debit-a.credit)) else 0 end) end[Credit],case when  t.TransType in ('230009','230011','230012','230013') ");
                       sb.AppendLine("  then (case when(sum(a.Debit-a.credit))<0 then abs(sum(a.Debit-a.credit)) else 0 end) else null end[Cr Adjustment]   ");
                       sb.AppendLine("  , a.Narration, 0 as ord   ");
                   }
                   else
                   {
                       sb.AppendLine(" select case when t.TransType in ('230009','230011','230012','230013') then null else ( case when(sum(a.Debit-a.credit))>0 then            ");
                       sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end ) end[Debit],case when  t.TransType in ('230009','230011','230012','230013') then\t\t\t           ");
                       sb.AppendLine(" (case when(sum(a.Debit-a.credit))>0 then (sum(a.Debit-a.credit)) else 0 end ) else null end[Dr Adjustment]\t\t\t\t\t\t           ");
                       sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],\t\t\t\t\t\t\t\t\t\t\t           ");
                       sb.AppendLine(" dbo.getnamebyid(a.Project)Customer, a.ProfitCenter[Account No],\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t           ");
                       sb.AppendLine(" case when  t.TransType in ('230009','230011','230012','230013') then null else (case when(sum(a.Debit-a.credit))<0\t\t\t\t           ");
                       sb.AppendLine(" then abs(sum(a.Debit-a.credit)) else 0 end) end[Credit],case when  t.TransType in ('230009','230011','230012','230013')\t\t           ");
                       sb.AppendLine(" then (case when(sum(a.Debit-a.credit))<0 then abs(sum(a.Debit-a.credit)) else 0 end) else null end[Cr Adjustment], a.Narration, 0 as ord  ");
                   }
                    // The rest of #tt is built as in the day-wise layout: the same joins,
                    // exclusions, branch test and 230024 union part.
                    sb.AppendLine("  into #tt   ");
                    sb.AppendLine("  from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId   ");
                    sb.AppendLine("  inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId   ");
                    sb.AppendLine("  inner join MasterAccountType at on a.Account = at.MasterName   ");

                    sb.AppendLine(" where  t.TransType not in ('210008','230024') and  at.AccountType <> '199000002'   and a.date between @FromDate and @ToDate   ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" group by t.TransType, a.Account, t.VSeries, t.VNumber,a.Project, a.ProfitCenter, a.Narration, a.Date having sum(a.Debit-a.credit) <>0 ");
                    sb.AppendLine(" union all   ");
                    sb.AppendLine(" select  (case when(sum(a.Debit-a.credit))>0 then    ");
                    sb.AppendLine(" (sum(a.Debit-a.credit)) else 0 end) [Debit],null [Dr Adjustment]    ");
                    sb.AppendLine(" , a.Date, a.Account[Account], t.VSeries + ' ' + cast(t.VNumber as varchar(10))[VNo],dbo.getnamebyid(g.Executive)Customer,''[Account No],      ");
                    sb.AppendLine(" (case when(sum(a.Debit-a.credit))<0     ");
                    sb.AppendLine(" then abs(sum(a.Debit-a.credit)) else 0 end) [Credit],null[Cr Adjustment]      ");
                    sb.AppendLine(" , a.Narration, 0 as ord       ");
                    sb.AppendLine(" from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId     ");
                    sb.AppendLine(" inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId      ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account = at.MasterName      ");

                    sb.AppendLine(" where  t.TransType='230024' and  at.AccountType <> '199000002'   and a.date between @FromDate and @ToDate     ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    sb.AppendLine(" group by t.TransType, a.Account, t.VSeries, t.VNumber,g.Executive,  a.Narration, a.Date     ");

                    // #ttt holds exactly three rows, TOTAL over all #tt rows, OPENING BALANCE and
                    // CLOSING BALANCE, all with a null Date. Each is an aggregate without group
                    // by, so it yields one row even over no input: null sums for TOTAL and 0 in
                    // both columns for each balance.
                    sb.AppendLine(" select sum(Debit)[Debit], sum([Dr Adjustment])[Dr Adjustment],null Date,'TOTAL'[Account],''[VNo],'' Customer,'' AccountNo,  ");
                    sb.AppendLine(" sum(Credit)[Credit],sum([Cr Adjustment])[Cr Adjustment]  ");
                    sb.AppendLine(" ,null Narration,1 as ord into #ttt from #tt  ");
                    sb.AppendLine(" union all  ");
                    // Opening for the span counts type 199000002 lines dated before FromDate plus
                    // type 210008 lines dated on or before it, within the chosen branches.
                    // Example: such lines netting 1,000 give Credit 1000 and Debit 0.
                    sb.AppendLine(" select case when sum(a.Debit-a.credit)<0 then abs(sum(a.Debit-a.credit)) else 0 end  [Debit],null[Dr Adjustment],null Date,'OPENING BALANCE'[Account],'' [VNo],'' Customer,'' AccountNo,  ");
                    sb.AppendLine("  case when sum(a.Debit-a.credit)>0 then abs(sum(a.Debit-a.credit)) else 0 end [Credit],null[Cr Adjustment]  ");
                    sb.AppendLine(" ,null Narration,2 as ord  ");
                    sb.AppendLine(" from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId  ");
                    sb.AppendLine(" inner join[10001_GeneralInfoDetails] g on g.TransId= a.TransId  ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName  ");
                    
                    sb.AppendLine(" where at.AccountType= '199000002'  and (( t.TransType='210008' and a.date<=@FromDate) or (a.date<@FromDate))  ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }

                    sb.AppendLine(" union all  ");
                    // A positive closing net goes to Debit; a negative one goes to Credit as
                    // sum(Credit - Debit), its absolute value, so a net of -400 gives Credit 400.
                    // The column names in this part do not matter, because a union takes its names
                    // from the first select.
                    sb.AppendLine(" select  case when sum(a.Debit-a.Credit)>0 then sum(a.Debit-a.Credit) else 0 end[Debit],null[Adjustment],null Date,'CLOSING BALANCE'[Account],null [VNo],null Customer,null AccountNo,  ");
                    sb.AppendLine(" case when sum(a.Debit-a.Credit)<0 then sum(a.Credit-a.Debit) else 0 end[Credit],null[Adjustment]  ");
                    sb.AppendLine(" ,null Narration,3 as ord  ");
                    sb.AppendLine(" from[10001_LedgerDetails] a inner join[10001_TransIDDetails] t on a.TransId=t.TransId  ");
                    sb.AppendLine(" inner join[10001_GeneralInfoDetails] g on g.TransId= a.TransId  ");
                    sb.AppendLine(" inner join MasterAccountType at on a.Account= at.MasterName  ");
                    // Closing counts every date up to ToDate, so it takes in the opening lines and
                    // the whole span.
                    sb.AppendLine(" where at.AccountType= '199000002'  and a.date <=  @ToDate   ");
                    if (Branch != "-1")
                    {
                        sb.AppendLine(" and g.branch in (" + Branch + ")");
                    }

                    // #tt1 here gets one subtotal row per Account for the whole span, with Date
                    // null, next to the detail rows from #tt.
                    sb.AppendLine(" select  [Credit],[Cr Adjustment],null[Total], Date,[Account], [VNo], Customer, [Account No],  ");

                    sb.AppendLine(" [Debit],[Dr Adjustment],null[Total1] ");

                    sb.AppendLine(" , Narration,0 as Ord into #tt1 from #tt  ");

                    sb.AppendLine(" union all ");

                    sb.AppendLine(" select  null [Credit],null [Cr Adjustment],sum(isnull([Credit],0)+isnull([Cr Adjustment],0))[Total],null Date,[Account],null [VNo],null Customer,null [Account No],   ");

                    sb.AppendLine(" null [Debit],null [Dr Adjustment],sum(isnull([Debit],0)+isnull([Dr Adjustment],0))[Total1] ");
                    // As in the day-wise layout, the report order comes from the #ttt11 numbering,
                    // not from this order by.
                    sb.AppendLine(" ,null Narration,1 as Ord from #tt  group by [Account] order by [Account],ord ");

                    // #ttt11 is built as in the day-wise layout; subtotal rows have a null Date,
                    // which sorts first, so each account's subtotal still comes ahead of its
                    // vouchers.
                    sb.AppendLine("  select [Credit],[Cr Adjustment], [Total], Date,[Account],   [VNo], Customer, dbo.[AccountNoById]([Account No])[AccountNo],     ");

                    sb.AppendLine("  [Debit],[Dr Adjustment],[Total1]    ");
                    sb.AppendLine("  ,cast( Narration as varchar(150))  Narration,ROW_NUMBER() over(order by  ");
                    sb.AppendLine(" (case when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end) ");
                    sb.AppendLine("   when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)    ");
                    sb.AppendLine("   when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)       ");
                    sb.AppendLine("   when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)       ");
                    sb.AppendLine("   when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)       ");
                    sb.AppendLine("   when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                    sb.AppendLine("   from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then  ");
                    sb.AppendLine("   (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)    ");
                    sb.AppendLine("   else 6 end),ats.Sequence ,atg.Sequence,dbo.[AccountNoById](b.Accounttype),dbo.[AccountNoById](mt.ParentId),[Account],Date,(case when  ([Total]<>0 or [Total1]<>0 ) then 0 else 1 end )) Ord  ");

                    sb.AppendLine("  into #ttt11  from #tt1  a  inner join MasterAccountType b on a.Account=b.MasterName    ");
                    sb.AppendLine("  inner join MasterDetails mt on a.Account=mt.NodeID left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType      ");
                    sb.AppendLine("   left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId   ");
                    // Only this exact spelling selects the concatenated layout.
                    if (ReportType == "Day-Concatinated Report")
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130004).Status)
                        {
                            // Voucher rows show VNo, Customer and AccountNo joined by spaces in
                            // Account, with isnull turning missing parts into empty text. Example:
                            // VNo JV 12, no customer and AccountNo 501 give "JV 12  501" with two
                            // spaces. Merged Credit and Debit follow the same null and sum rules
                            // as in the day-wise merged layout.
                            sb.AppendLine(" select case when ([Credit]=0 and [Cr Adjustment]=0) or([Credit] is null and [Cr Adjustment] is null ) then null else isnull([Credit],0)+isnull([Cr Adjustment],0)  end [Credit],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]+' '+ isnull(Customer,'')+' '+isnull( [AccountNo],'') end[Account],[VNo],[AccountNo],  Customer,   ");

                            sb.AppendLine(" case when([Debit] = 0 and [Dr Adjustment] = 0) or ([Debit] is null and [Dr Adjustment] is null)  then null else isnull([Debit],0)+isnull([Dr Adjustment],0) end[Debit]");

                            sb.AppendLine(" ,case when[Total1]=0 then null else [Total1] end[Total]  ");

                            // Body rows keep their #ttt11 Ord, which is always below the 1000001
                            // given to the summary rows.
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,Ord from #ttt11  ");

                            sb.AppendLine(" union all    ");

                            // Each #ttt row copies its merged amount into Total as well, so TOTAL,
                            // OPENING BALANCE and CLOSING BALANCE show the same figure in both
                            // columns.
                            sb.AppendLine(" select isnull([Credit],0)+isnull([Cr Adjustment],0)[Credit],Isnull([Credit],0)+Isnull([Cr Adjustment],0) as [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" isnull([Debit],0)+isnull([Dr Adjustment],0)[Debit],Isnull([Debit],0)+Isnull([Dr Adjustment],0) as[Total ]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,1000001 Ord  from #ttt    ");

                            sb.AppendLine(" union all    ");

                            // GRAND TOTAL sums the three #ttt rows. Example: TOTAL debit 500,
                            // opening debit 0 and closing debit 800 give 1300 in Debit and in its
                            // total column.
                            sb.AppendLine(" select sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Credit],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date, ");

                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0)) [Debit],sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0))  [Total ]  ");

                            // Ord 1000002 puts GRAND TOTAL after the three #ttt rows and every
                            // body row.
                            sb.AppendLine(" ,null Narration,1000002 Ord from #ttt   order by Ord ");


                            // The four temporary tables are dropped at the end of the batch, as in
                            // the other layouts.
                            sb.AppendLine(" drop table #tt    ");

                            sb.AppendLine(" drop table #ttt    ");
                            sb.AppendLine(" drop table #tt1   ");
                            sb.AppendLine(" drop table #ttt11 ");
                        }

                        else
                        {
                            // Without merging, each amount column stands alone and 0 becomes null;
                            // the concatenated Account text is the same as in the merged branch.
                            sb.AppendLine(" select case when [Credit]=0 then null else [Credit] end [Credit],case when [Cr Adjustment]=0 then null else [Cr Adjustment] end[Cr Adjustment],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]+' '+ isnull(Customer,'')+' '+isnull( [AccountNo],'') end[Account],[VNo],[AccountNo],  Customer,   ");

                            sb.AppendLine(" case when[Debit] = 0 then null else [Debit] end[Debit],case when[Dr Adjustment] = 0 then null else [Dr Adjustment] ");

                            sb.AppendLine(" end[Dr Adjustment],case when[Total1]=0 then null else [Total1] end[Total]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,Ord from #ttt11  ");

                            sb.AppendLine(" union all    ");

                            // Unlike the body rows, the #ttt rows keep 0 and null as they are, and
                            // Total adds the two columns with nulls as 0.
                            sb.AppendLine(" select [Credit],[Cr Adjustment],Isnull([Credit],0)+Isnull([Cr Adjustment],0) as [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" [Debit],[Dr Adjustment],Isnull([Debit],0)+Isnull([Dr Adjustment],0) as[Total ]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,1000001 Ord  from #ttt    ");

                            sb.AppendLine(" union all    ");

                            // SUM ignores nulls, so Credit is null only when all three rows have a
                            // null Credit, while Total counts nulls as 0.
                            sb.AppendLine(" select sum(Credit) [Credit],sum([Cr Adjustment])[Cr Adjustment],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date, ");

                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" sum(Debit) [Debit],sum([Dr Adjustment])[Dr Adjustment],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total ]  ");

                            sb.AppendLine(" ,null Narration,1000002 Ord from #ttt   order by Ord ");


                            sb.AppendLine(" drop table #tt    ");

                            sb.AppendLine(" drop table #ttt    ");
                            sb.AppendLine(" drop table #tt1   ");
                            sb.AppendLine(" drop table #ttt11 ");
                        }


                    }

                    else if (ReportType == "T-Format Day Report")
                    {

                        // The T layout builds two numbered lists, #aaa for the credit side and
                        // #bbb for the debit side, and then lays them side by side by row number.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130004).Status)
                        {

                            // Body rows of #aaa are renumbered 1, 2, 3 and on by their #ttt11 Ord,
                            // so gaps left by the filter below close up.
                            sb.AppendLine(" select case when ([Credit]=0 and [Cr Adjustment]=0) or([Credit] is null and [Cr Adjustment] is null ) then null else isnull([Credit],0)+isnull([Cr Adjustment],0)  end [Credit],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,cast( Narration as varchar(150))  Narration,ROW_NUMBER()over (order by Ord)[RN]  ");

                            // Only rows with a positive credit, credit adjustment or credit
                            // subtotal go to #aaa; debit-only vouchers and subtotals with no
                            // credit are left to #bbb.
                            sb.AppendLine(" into #aaa from #ttt11 where Credit>0 or [Cr Adjustment]>0 or [Total]>0  ");

                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select isnull([Credit],0)+isnull([Cr Adjustment],0)[Credit],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer  ");
                            // Summary rows get fixed RN values: 100001 for the #ttt row whose
                            // Account is 'Total', 100002 for 'Opening balance' and 1000003 for the
                            // grand total, so they line up with the same slots of #bbb.
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100001  [RN]  from #ttt  where Account='Total' ");
                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select isnull([Credit],0)+isnull([Cr Adjustment],0)[Credit],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100002  [RN]   from #ttt  where Account='Opening balance' ");
                            sb.AppendLine(" union all ");
                            // The credit-side grand total sums all #ttt rows, TOTAL, opening and
                            // closing alike.
                            sb.AppendLine(" select sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0)) [Credit],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date,  ");
                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer    ");
                            sb.AppendLine(" ,null Narration,1000003 [RN] from #ttt   ");
                            // #bbb mirrors #aaa from the debit columns: its own RN from 1, then
                            // 100001 for 'Total', 100002 for 'Closing balance' and 1000003 for the
                            // grand total. The last part names its column Ord, but the union keeps
                            // the first select's name RN.
                            sb.AppendLine(" select case when([Debit] = 0 and [Dr Adjustment] = 0) or ([Debit] is null and [Dr Adjustment] is null)  then null else isnull([Debit],0)+isnull([Dr Adjustment],0) end [Debit],case when [Total1]=0 then null else [Total1] end [Total1], Date,case when ([Total1]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,cast( Narration as varchar(150))  Narration,ROW_NUMBER()over (order by Ord)[RN]  ");
                            sb.AppendLine(" into #bbb from #ttt11 where Debit>0 or [Dr Adjustment]>0 or [Total1]>0  ");

                            sb.AppendLine(" union all  ");

                            sb.AppendLine(" select isnull([Debit],0)+isnull([Dr Adjustment],0)[Debit],null [Total1], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100001  [RN]   from #ttt  where Account='Total' ");
                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select isnull([Debit],0)+isnull([Dr Adjustment],0)[Debit],null [Total1], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100002  [RN]   from #ttt  where Account='Closing balance' ");
                            sb.AppendLine(" union all ");
                            sb.AppendLine(" select sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0))[Debit],sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0))  [Total1],null Date,  ");
                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer    ");
                            sb.AppendLine(" ,null Narration,1000003 Ord from #ttt    ");

                            // The full outer join on RN pairs the n-th credit line with the n-th
                            // debit line, and a side with fewer lines leaves its columns null.
                            // Example: 3 credit and 5 debit body lines give rows 4 and 5 with only
                            // debit data. Each side's Account joins its account, AccountNo,
                            // Customer and Narration with spaces, and the right-hand columns get
                            // trailing-space names to stay apart from the left-hand ones.
                            sb.AppendLine(" select l.[VNo],l.Date,l.[Account] +' '+isnull(l.[AccountNo],'')+' '+isnull(l.Customer,'')+' '+isnull(l.Narration,'')[Account],l.[AccountNo],l.Customer,l.Credit,l.Total[Cr Total],m.[VNo][VNo ],m.Date[Date ],m.[Account] +' '+isnull(m.[AccountNo],'')+' '+isnull(m.Customer,'')+' '+isnull(m.Narration,'')[Account ],m.[AccountNo][AccountNo ],m.Customer[Customer ],m.Debit,m.Total1[Dr Total],(case when l.rn>m.rn  then m.rn else l.rn end)Ord ,(case when l.rn>m.rn  then l.rn else m.rn end)Ord1   from #aaa  l  full outer join  #bbb m on l.rn=M.rn  order by (case when l.rn>m.rn  then m.rn else l.rn end) ");

                            // Six temporary tables are dropped here, including #aaa and #bbb.
                            sb.AppendLine(" drop table #tt     ");

                            sb.AppendLine(" drop table #ttt     ");
                            sb.AppendLine(" drop table #tt1    ");
                
                            sb.AppendLine(" drop table #ttt11  ");
                            sb.AppendLine(" drop table #aaa  ");
                            sb.AppendLine(" drop table #bbb  ");

                        }

                        else
                        {

                            // Without merging, the credit side keeps credit and credit adjustment
                            // apart, each shown as null when 0; the filter and numbering match the
                            // merged branch.
                            sb.AppendLine(" select case when [Credit]=0 then null else [Credit] end [Credit],case when [Cr Adjustment]=0 then null else [Cr Adjustment] end[Cr Adjustment],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,cast( Narration as varchar(150))  Narration,ROW_NUMBER()over (order by Ord)[RN]  ");

                            sb.AppendLine(" into #aaa from #ttt11 where Credit>0 or [Cr Adjustment]>0 or [Total]>0  ");

                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select [Credit],[Cr Adjustment],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer  ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100001  [RN]  from #ttt  where Account='Total' ");
                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select [Credit],[Cr Adjustment],null [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100002  [RN]   from #ttt  where Account='Opening balance' ");
                            sb.AppendLine(" union all ");
                            sb.AppendLine(" select sum(Credit) [Credit],sum([Cr Adjustment])[Cr Adjustment],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date,  ");
                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer    ");
                            sb.AppendLine(" ,null Narration,1000003 [RN] from #ttt   ");
                            // The debit side mirrors the credit side with Debit, Dr Adjustment and
                            // Total1, and the same fixed RN slots for Total, Closing balance and
                            // grand total.
                            sb.AppendLine(" select case when [Debit]=0 then null else [Debit] end [Debit],case when [Dr Adjustment]=0 then null else [Dr Adjustment] end[Dr Adjustment],case when [Total1]=0 then null else [Total1] end [Total1], Date,case when ([Total1]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,cast( Narration as varchar(150))  Narration,ROW_NUMBER()over (order by Ord)[RN]  ");
                            sb.AppendLine(" into #bbb from #ttt11 where Debit>0 or [Dr Adjustment]>0 or [Total1]>0  ");

                            sb.AppendLine(" union all  ");

                            sb.AppendLine(" select [Debit],[Dr Adjustment],null [Total1], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100001  [RN]   from #ttt  where Account='Total' ");
                            sb.AppendLine(" union all ");

                            sb.AppendLine(" select [Debit],[Dr Adjustment],null [Total1], Date,[Account],  null  [VNo],null[AccountNo], null Customer ");
                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,100002  [RN]   from #ttt  where Account='Closing balance' ");
                            sb.AppendLine(" union all ");
                            sb.AppendLine(" select sum(Debit) [Debit],sum([Dr Adjustment])[Dr Adjustment],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total1],null Date,  ");
                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer    ");
                            sb.AppendLine(" ,null Narration,1000003 Ord from #ttt    ");

                            // Same pairing by RN as the merged T layout, with the adjustment
                            // column added on each side.
                            sb.AppendLine(" select l.[VNo],l.Date,l.[Account] +' '+isnull(l.[AccountNo],'')+' '+isnull(l.Customer,'')+' '+isnull(l.Narration,'')[Account],l.[AccountNo],l.Customer,l.Credit,l.[Cr Adjustment],l.Total[Cr Total],m.[VNo][VNo ],m.Date[Date ],m.[Account] +' '+isnull(m.[AccountNo],'')+' '+isnull(m.Customer,'')+' '+isnull(m.Narration,'')[Account ],m.[AccountNo][AccountNo ],m.Customer[Customer ],m.Debit,m.[Dr Adjustment],m.Total1[Dr Total],(case when l.rn>m.rn  then m.rn else l.rn end)Ord ,(case when l.rn>m.rn  then l.rn else m.rn end)Ord1   from #aaa  l  full outer join  #bbb m on l.rn=M.rn  order by (case when l.rn>m.rn  then m.rn else l.rn end) ");

                            sb.AppendLine(" drop table #tt     ");

                            sb.AppendLine(" drop table #ttt     ");
                            sb.AppendLine(" drop table #tt1    ");

                            sb.AppendLine(" drop table #ttt11  ");
                            sb.AppendLine(" drop table #aaa  ");
                            sb.AppendLine(" drop table #bbb  ");

                        }
                    }



                    else
                    
                    {
                        // Any ReportType matched by none of the branches above lands here: the
                        // same rows as the concatenated layout, but voucher rows show only VNo in
                        // Account.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130004).Status)
                        {
                            // Merged columns follow the same null and sum rules as the other
                            // merged layouts.
                            sb.AppendLine(" select case when ([Credit]=0 and [Cr Adjustment]=0) or([Credit] is null and [Cr Adjustment] is null ) then null else isnull([Credit],0)+isnull([Cr Adjustment],0) end [Credit],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,   ");

                            sb.AppendLine(" case when ([Debit] = 0 and [Dr Adjustment] = 0) or ([Debit] is null and [Dr Adjustment] is null)  then null else isnull([Debit],0)+isnull([Dr Adjustment],0) end[Debit]");

                            sb.AppendLine(" ,case when[Total1]=0 then null else [Total1] end[Total]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,Ord from #ttt11  ");

                            sb.AppendLine(" union all    ");

                            // As in the concatenated layout, each #ttt row repeats its merged
                            // amount in Total.
                            sb.AppendLine(" select isnull([Credit],0)+isnull([Cr Adjustment],0)[Credit],Isnull([Credit],0)+Isnull([Cr Adjustment],0) as [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" isnull([Debit],0)+isnull([Dr Adjustment],0)[Debit],Isnull([Debit],0)+Isnull([Dr Adjustment],0) as[Total ]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,1000001 Ord  from #ttt    ");

                            sb.AppendLine(" union all    ");

                            // GRAND TOTAL sums TOTAL, opening and closing, with nulls counted as
                            // 0.
                            sb.AppendLine(" select sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0)) [Credit],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date, ");

                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" sum(isnull(Debit,0))+sum(isnull([Dr Adjustment],0)) [Debit],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total ]  ");

                            // Ord 1000002 keeps GRAND TOTAL as the last row.
                            sb.AppendLine(" ,null Narration,1000002 Ord from #ttt   order by Ord ");


                            sb.AppendLine(" drop table #tt    ");

                            sb.AppendLine(" drop table #ttt    ");
                            sb.AppendLine(" drop table #tt1   ");
                            sb.AppendLine(" drop table #ttt11 ");
                        }

                        else
                        {

                            // Without merging, 0 amounts become null and the adjustment columns
                            // stay apart.
                            sb.AppendLine(" select case when [Credit]=0 then null else [Credit] end [Credit],case when [Cr Adjustment]=0 then null else [Cr Adjustment] end[Cr Adjustment],case when [Total]=0 then null else [Total] end [Total], Date,case when ([Total]<>0 or [Total1]<>0 ) then dbo.[AccountNoById]([Account]) else  [VNo]  end[Account],[VNo],[AccountNo], [Customer] Customer,   ");

                            sb.AppendLine(" case when[Debit] = 0 then null else [Debit] end[Debit],case when[Dr Adjustment] = 0 then null else [Dr Adjustment] ");

                            sb.AppendLine(" end[Dr Adjustment],case when[Total1]=0 then null else [Total1] end[Total]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,Ord from #ttt11  ");

                            sb.AppendLine(" union all    ");

                            // The #ttt rows keep their raw amounts, and Total adds the pair with
                            // nulls as 0.
                            sb.AppendLine(" select [Credit],[Cr Adjustment],Isnull([Credit],0)+Isnull([Cr Adjustment],0) as [Total], Date,[Account],  null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" [Debit],[Dr Adjustment],Isnull([Debit],0)+Isnull([Dr Adjustment],0) as[Total ]  ");

                            sb.AppendLine(" ,cast( Narration as varchar(150))  Narration,1000001 Ord  from #ttt    ");

                            sb.AppendLine(" union all    ");

                            // SUM ignores nulls, so Credit and Debit here are null only when all
                            // three rows hold null there.
                            sb.AppendLine(" select sum(Credit) [Credit],sum([Cr Adjustment])[Cr Adjustment],sum(isnull(Credit,0))+sum(isnull([Cr Adjustment],0))[Total],null Date, ");

                            sb.AppendLine(" 'GRAND TOTAL'[Account], null  [VNo],null[AccountNo], null Customer,  ");

                            sb.AppendLine(" sum(Debit) [Debit],sum([Dr Adjustment])[Dr Adjustment],sum(isnull(Debit,0)) +sum(isnull([Dr Adjustment],0))  [Total ]  ");

                            sb.AppendLine(" ,null Narration,1000002 Ord from #ttt   order by Ord ");


                            sb.AppendLine(" drop table #tt    ");

                            sb.AppendLine(" drop table #ttt    ");
                            sb.AppendLine(" drop table #tt1   ");
                            sb.AppendLine(" drop table #ttt11 ");
                        }
                    }
                }

                DataTable rptdt;
              // The whole batch goes out in this one call, and its result becomes the DataSet's
              // only table.
              rptdt = objTC.GetDataTableUsingQry(sb.ToString());
              ds.Tables.Add(rptdt);
         

            }
            catch (Exception ex)
            {
                // An exception from anywhere above, such as a missing flag entry or a null Branch,
                // stops here and is not rethrown; the method then returns ds without a table.
                ex.Message.ToString();
            }


            // Callers get a DataSet either way and can tell a failure by its empty Tables
            // collection.
            return ds;

        }
    }
}
