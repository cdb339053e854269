/*
 * Builds one T-SQL batch that summarises ledger movements for a date range as a
 * receipts-and-payments report, runs it through objTC.GetDataTableUsingQry and returns the result
 * table inside a new DataSet. The ReportType text picks one of five script shapes. Two are
 * side-by-side receipts/payments layouts that pair the ranked rows of two temp tables. The others
 * are a group tree with rolled-up totals, a list with formatted opening and closing columns, and a
 * default list with opening, closing and total rows. Every shape first declares @FromDate and
 * @ToDate, may filter on the Branch list, stages rows in temp tables, selects the output and drops
 * those tables; any exception is caught, leaving the DataSet without a table.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Picks the script by exact, case-sensitive comparison of ReportType. "Cash and Bank With
        /// Transfers Report" and "Cash and Bank Report" get the paired layouts, and "Receipts And
        /// Payments Group Wise Report" and "Receipts And Payments With Opeings Report" get their
        /// own blocks. Every other value, null included, falls through to the default list. Branch
        /// equal to "-1" means no branch filter; any other value ends up inside an IN list. Both
        /// dates are written into T-SQL date variables, so the period filters compare whole days
        /// and include both ends.
        /// </summary>
        public DataSet RetriveReceiptAndPaymentReport(DateTime FromDate, DateTime ToDate, string Branch, bool SBranchs, bool IsWithOpening, string ReportType)
        {
            // Created before the try so the method never returns null; when building or running
            // the script throws, the caller gets this DataSet with zero tables and must check
            // Tables.Count before reading Tables[0].
            DataSet dsAdvanced = new DataSet();

            DataTable dtAdvanced;
            try
            {
                // Collects the whole batch. Each AppendLine adds a line break, and the script runs
                // as one multi-statement batch, so the @FromDate/@ToDate variables and every #temp
                // table created by an earlier statement are visible to the statements after it.
                StringBuilder strSql = new StringBuilder();
                // Converts the branch list only when a filter is wanted. The same "-1" comparison
                // is repeated before each ledger query below, so every query in a script gets the
                // same " and g.branch in (...)" condition or none; a new ledger query added to a
                // script needs the same guarded append to stay consistent.
                if (Branch != "-1") Branch = QuoteBranchList(Branch);

                // Transfers layout. Transactions that touch an account of type '199000002' or
                // '199000007' in the period are collected in #t1. Movements on all other accounts
                // are summed into #ttt, as Credit/Debit when the transaction is in #t1 and as
                // CreditTransfer/DebitTransfer when it is not. Opening and closing balances of the
                // two types are added, debit rows are ranked into #tD and credit rows into #tC,
                // and the two are printed side by side.
                if (ReportType == "Cash and Bank With Transfers Report")
                {
                    // The dates are written month-day-year inside quoted literals, so day 5 of
                    // month 3 becomes '03-05-' followed by the year; the script relies on the
                    // server reading that literal month first. Every later filter in this script
                    // uses these two variables rather than the C# values.
                    strSql.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strSql.AppendLine(" declare @ToDate date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    // #t1 holds each qualifying transaction id once, because a transaction with
                    // several matching ledger lines would otherwise be listed repeatedly; it is
                    // used below both as a join filter and as a NOT IN list.
                    strSql.AppendLine(" Select distinct aa.transid        ");
                    strSql.AppendLine(" into #t1 \t");

                    strSql.AppendLine(" From      [10001_LedgerDetails] aa "); 
                    strSql.AppendLine(" join      [10001_TransIDDetails] tt on aa.TransId=tt.TransId ");
                    strSql.AppendLine(" join      [10001_GeneralInfoDetails] g on g.transid=tt.transid \t");
                    strSql.AppendLine(" join      MasterAccountType ba on aa.Account=ba.MasterName ");
                    strSql.AppendLine(" where     ba.AccountType in ('199000002','199000007') and aa.date between @FromDate  and @ToDate ");
                    if (Branch != "-1")
                    {
                        // The appended text starts with " and", so it must follow an existing
                        // WHERE condition; here it narrows #t1, and the same filter is repeated on
                        // each later ledger query of this script.
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" \t");

                    // First part of #ttt: movements on accounts outside the two types, limited to
                    // transactions in #t1, summed per account type, parent and account.
                    // AccountType and ParentId are cast to varchar(50) so the columns are text and
                    // can also hold the 'Opening Balance' and 'Closing Balance' labels supplied by
                    // later parts of the union. The transfer columns stay null in this part.
                    strSql.AppendLine(" select  cast( b.Accounttype as varchar(50)) Accounttype,cast( mt.ParentId as varchar(50)) ParentId,dbo.getnamebyid(a.Account) Account,sum(Credit) Credit,sum(debit) Debit,null CreditTransfer,null DebitTransfer\t");
                    strSql.AppendLine(" into      #ttt \t");
                    strSql.AppendLine(" from      [10001_LedgerDetails] a "); 
                    strSql.AppendLine(" join      [10001_transiddetails] t on a.transid=t.transid\t");
                    strSql.AppendLine(" join      [10001_GeneralInfoDetails] g on g.transid=t.transid");
                    strSql.AppendLine(" join      MasterAccountType b on a.Account=b.MasterName     ");
                    strSql.AppendLine(" join      MasterDetails mt on a.Account=mt.NodeID  ");
                    strSql.AppendLine(" join      #t1 tt on a.transid=tt.transId ");
                    strSql.AppendLine(" left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType       \t");
                    strSql.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId   ");
                    // Excluding the two types keeps the lines posted to those accounts out of the
                    // receipt and payment lines; their amounts appear only through the opening and
                    // closing parts. The text after -- is an SQL comment that ends at the line
                    // break AppendLine adds, so the next appended line still runs.
                    strSql.AppendLine(" where     b.AccountType  not in ('199000002','199000007') --and  t.transtype<>'210008'  \t");
                    strSql.AppendLine("           and a.date between @FromDate  and @ToDate    \t");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    // The group key is one account within its type and parent; Credit and Debit
                    // are summed separately, so an account with both debits and credits in the
                    // period yields one row carrying both amounts.
                    strSql.AppendLine(" group by  b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence   ");
                    strSql.AppendLine(" \t");
                    strSql.AppendLine(" union all\t");
                    strSql.AppendLine(" \t");
                    // Second part: the same accounts, but only transactions outside #t1, that is,
                    // transactions with no line on the two types in the period. Their sums go to
                    // CreditTransfer and DebitTransfer with Credit and Debit set to 0, so an
                    // account can appear in #ttt once per part; the later grouping by account
                    // merges the two.
                    strSql.AppendLine(" Select  cast( b.Accounttype as varchar(50)) Accounttype,cast( mt.ParentId as varchar(50)) ParentId,dbo.getnamebyid(a.Account) Account,0 Credit,0 Debit,sum(Credit) CreditTransfer,sum(debit) DebitTransfer    \t\t");
                    strSql.AppendLine(" from        [10001_LedgerDetails] a \t");
                    strSql.AppendLine(" join        [10001_transiddetails] t on a.transid=t.transid ");
                    strSql.AppendLine(" join        [10001_GeneralInfoDetails] g on g.transid=t.transid");
                    strSql.AppendLine(" join        MasterAccountType b on a.Account=b.MasterName     ");
                    strSql.AppendLine(" join        MasterDetails mt on a.Account=mt.NodeID  ");
                    strSql.AppendLine(" left join   [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType       \t");
                    strSql.AppendLine(" left join   [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId   ");
                    strSql.AppendLine(" where\t\tb.AccountType  not in ('199000002','199000007') ");
                    // NOT IN against #t1 is the complement of the #t1 join in the first part, and
                    // both parts use the same joins and date range, so each qualifying ledger line
                    // falls into exactly one of the two parts.
                    strSql.AppendLine(" \t\t\tand a.transid not in  (select transId from #t1)\t");
                    strSql.AppendLine(" \t\t\tand a.date between @FromDate and @ToDate    \t");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" group by    b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence ");
                    strSql.AppendLine(" union all  ");
                    // Opening part: one row per account of the two types holding Debit minus
                    // Credit of all its lines before @FromDate, stored in the Credit column so it
                    // lands on the receipts side. Example: debits 900 and credits 400 before the
                    // period give Credit 500 and Debit 0, so the row never passes the debit<>0
                    // filter of #tD. The labels replace AccountType and ParentId so the ranking
                    // steps can recognise these rows.
                    strSql.AppendLine(" Select 'Opening Balance' Accounttype,'Opening Balance' ParentId,dbo.GetNameById(a.Account),sum(Debit-Credit) Credit,0 as Debit ,null CreditTransfer,null DebitTransfer  ");
                    strSql.AppendLine(" from       [10001_LedgerDetails] a \t");
                    strSql.AppendLine(" join       MasterAccountType b on a.Account=b.MasterName   ");
                    strSql.AppendLine(" join       masterdetails m on m.NodeID=a.Account   ");
                    strSql.AppendLine(" join       [10001_TransIDDetails] t on a.TransId=t.TransId ");
                    strSql.AppendLine(" join      [10001_GeneralInfoDetails] g on g.transid=t.transid  ");
                    // Strictly before @FromDate, so lines dated on @FromDate count in the period
                    // and in the closing balance, never in the opening.
                    strSql.AppendLine(" where b.AccountType in ('199000002','199000007') and a.date < @FromDate  \t");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine("   \t");
                    strSql.AppendLine(" group by b.Accounttype,m.ParentId,a.Account  \t");
                    strSql.AppendLine(" \t");
                    strSql.AppendLine(" union all  ");
                    strSql.AppendLine(" \t");
                    // Closing part: for the same accounts, Debit minus Credit of every line up to
                    // and including @ToDate, stored in Debit so it lands on the payments side.
                    // Continuing the opening example with period debits 300 and credits 100, the
                    // closing row carries 700 = 500 + 300 - 100.
                    strSql.AppendLine(" Select 'Closing Balance' Accounttype,'Closing Balance' ParentId,dbo.GetNameById(a.Account),0 as Credit,sum(Debit-Credit) Debit ,null CreditTransfer,null DebitTransfer  ");
                    strSql.AppendLine(" from    [10001_LedgerDetails] a ");
                    strSql.AppendLine(" join    MasterAccountType b on a.Account=b.MasterName   \t");
                    strSql.AppendLine(" join    masterdetails m on m.NodeID=a.Account    ");
                    strSql.AppendLine(" join    [10001_TransIDDetails] t on a.TransId=t.TransId  \t");
                    strSql.AppendLine(" join   [10001_GeneralInfoDetails] g on g.transid=t.transid  ");
                    strSql.AppendLine(" where b.AccountType in ('199000002','199000007') and a.date <= @ToDate    \t");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" group by b.Accounttype,m.ParentId,a.Account   \t");
                    strSql.AppendLine(" \t");
                    // #tD ranks every payment-side line. 'Closing Balance' rows get the first sort
                    // key 100000 and so come last; any other row gets a group key. The row's
                    // account type is tested against six group ids in a fixed order and the first
                    // group it belongs to supplies the key. A type belongs to a group when it is a
                    // mastertype '1000' node used as AccountType by a MasterAccountType entry
                    // whose node is that group id or one of its direct children.
                    strSql.AppendLine(" Select aa.*,ROW_NUMBER() over (order by case when cast(aa.Accounttype as varchar(50))='Closing Balance' then 100000 else  (case when  ");
                    strSql.AppendLine("          (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.Accounttype and a.NodeID in ( select c.AccountType     ");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then  ");
                    // A matched group's key is its Sequence from
                    // [1001_AccountGroupSequenceDetails] when such a row exists, otherwise the
                    // fallback 0 to 5 given by its place in the test order; a type in none of the
                    // six groups gets 6. Example: a type under 100000004 gets 1, or 7 if that
                    // group has Sequence 7, so configured sequences and fallback positions share
                    // one scale.
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)   \t");
                    strSql.AppendLine("          when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then  ");
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)      ");
                    strSql.AppendLine("          when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then  ");
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)       ");
                    strSql.AppendLine("          when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then  ");
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)       ");
                    strSql.AppendLine("          when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then  ");
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)       ");
                    strSql.AppendLine("          when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("          from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then  ");
                    strSql.AppendLine("          (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)      ");
                    // Ties on the group key break by the type sequence, the parent's group
                    // sequence, the type name and the parent name, with 'zzzz' replacing the names
                    // of closing rows so they sort after real names. Last comes rnk, which puts
                    // each parent's header row (0) before its account rows (1). ROW_NUMBER turns
                    // this order into a gap-free Rank 1, 2, 3 and so on, which the final join
                    // pairs on.
                    strSql.AppendLine("             else 6 end) end,ats.Sequence ,atg.Sequence,case when cast(aa.Accounttype as varchar(50))='Closing Balance' then 'zzzz' else dbo.GetNameById(aa.AccountType) end,case when cast(aa.ParentId as varchar(50))='Closing Balance' then 'zzzz' else dbo.GetNameById(aa.ParentId) end,rnk)[Rank] \t   ");
                    strSql.AppendLine(" into       #tD \t");
                    strSql.AppendLine(" from       ( ");
                    // Header rows: one per parent and type, showing the parent's name (or the
                    // closing label) with Debit and DebitTransfer empty and Total the sum of both
                    // columns counting nulls as 0. Example: a parent whose only account has Debit
                    // 100 from the first part and DebitTransfer 40 from the second gets Total 140.
                    strSql.AppendLine(" \t  \t   select AccountType,ParentId,case when cast(ParentId as varchar(50))='Closing Balance' then ParentId else dbo.GetNameById(ParentId) end [Display],null as [Debit],null [DebitTransfer] ,sum(isnull(debit,0))+sum(isnull(DebitTransfer,0))[Total],0 [rnk]  ");
                    strSql.AppendLine(" \t  \t   from #ttt  ");
                    strSql.AppendLine(" \t  \t   where debit<>0 or DebitTransfer<>0  group by ParentId ,AccountType ");
                    strSql.AppendLine(" \t  \t   union all ");
                    // Detail rows: one per account with Debit and DebitTransfer summed across both
                    // #ttt parts, so the example above becomes one line with 100 and 40. A row is
                    // kept when either amount is non-zero; a null DebitTransfer makes only its
                    // half of the OR unknown, so first-part rows still qualify through Debit.
                    strSql.AppendLine(" \t  \t   select AccountType,ParentId,Account,sum(debit)[Debit],sum(debitTransfer)[DebitTransfer],null [Total],1 [rnk]  from #ttt where debit<>0  or DebitTransfer<>0 ");
                    strSql.AppendLine(" \t  \t   group by   AccountType,ParentId,Account");
                    strSql.AppendLine(" \t      ) aa    \t");
                    // The sequence tables are matched on the text form of their keys, as
                    // AccountType and ParentId are varchar in #ttt; rows without a sequence get
                    // nulls, which sort before any value in the ascending ROW_NUMBER order.
                    strSql.AppendLine(" left join [10001_AccountTypeSequenceDetails] ats on cast(ats.Accounttype as varchar(50))=aa.AccountType       ");
                    strSql.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on cast(atg.groupid as varchar(50))=aa.ParentId \t");
                    strSql.AppendLine("  ");
                    // #tC mirrors #tD for the receipts side using Credit and CreditTransfer,
                    // except that 'Opening Balance' rows get the first key 0 instead of being
                    // pushed last, and null names instead of 'zzzz', which sort first among rows
                    // tied at that key.
                    strSql.AppendLine(" Select aa.*,ROW_NUMBER() over (order by case when cast(aa.Accounttype as varchar(50))='Opening Balance' then 0 else  (case when    \t");
                    strSql.AppendLine("            (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.Accounttype and a.NodeID in ( select c.AccountType      ");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)   ");
                    strSql.AppendLine("            when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)      ");
                    strSql.AppendLine("            when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)       ");
                    strSql.AppendLine("            when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)       ");
                    strSql.AppendLine("            when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)       ");
                    strSql.AppendLine("            when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t");
                    strSql.AppendLine("            from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then  ");
                    strSql.AppendLine("            (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)      ");
                    strSql.AppendLine("            else 6 end) end,ats.Sequence ,atg.Sequence,case when cast(aa.Accounttype as varchar(50))='Opening Balance' then null else dbo.GetNameById(aa.AccountType) end,case when cast(aa.ParentId as varchar(50))='Opening Balance' then null else dbo.GetNameById(aa.ParentId) end,rnk)[Rank] \t\t   ");
                    strSql.AppendLine(" into      #tC ");
                    strSql.AppendLine(" from      ( select AccountType,ParentId,case when cast(ParentId as varchar(50))='Opening Balance' then ParentId ");
                    strSql.AppendLine(" \t\t  else dbo.GetNameById(ParentId) end[Display],null as [Credit],null as [CreditTransfer] ,sum(isnull(Credit,0))+sum(isnull(CreditTransfer,0))[Total],0 [rnk] from #ttt where Credit<>0 or CreditTransfer<>0 group by ParentId,AccountType ");
                    strSql.AppendLine(" \t\t  union all ");
                    strSql.AppendLine(" \t\t  select AccountType,ParentId,Account[Display],sum(Credit)[Credit],sum(CreditTransfer)[CreditTransfer],null [Total],1 [rnk] from #ttt where Credit<>0 or CreditTransfer<>0");
                    strSql.AppendLine(" \t\t  group by   AccountType,ParentId,Account");
                    strSql.AppendLine(" \t\t  ) aa ");
                    strSql.AppendLine(" left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=aa.AccountType       \t");
                    strSql.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=aa.ParentId   ");
                    strSql.AppendLine(" ");
                    // Final result: #tD and #tC are joined on Rank with a full outer join, so rank
                    // n of the payments column sits beside rank n of the receipts column and the
                    // shorter side is padded with nulls. Cr Total and Dr Total add the plain and
                    // transfer amounts counting nulls as 0, so header rows, whose amounts are
                    // null, show 0 there. The trailing spaces in [Amount ] and [Total ] keep the
                    // payment column names distinct from the receipt ones.
                    strSql.AppendLine(" Select  m.display[Receipts], m.Credit[Amount],m.Credittransfer,Isnull(m.Credit,0)+isnull(m.Credittransfer,0)[Cr Total] ,");
                    strSql.AppendLine("          m.Total[Total],l.display[Payments], l.debit[Amount ],l.Debittransfer,isnull(l.debit,0)+isnull(l.Debittransfer,0)[Dr Total], l.Total[Total ] ");
                    strSql.AppendLine(" from #tD l  full outer join  #tC m on l.[Rank]=M.[Rank]    \t");
                    strSql.AppendLine("    \t");
                    // Orders by the rank of whichever side is longer, because on padded rows the
                    // shorter side's Rank is null. Example: #tD ranks 1-7 and #tC ranks 1-5 order
                    // by l.[Rank], so rows 6 and 7 with empty receipts come last. When #tD is
                    // empty its max is null, the comparison is not true and m.[Rank] is used.
                    strSql.AppendLine(" order by case when (select max(t.[Rank]) from #tD t )>(select max(t.[Rank]) from #tC t ) then l.[Rank] else m.[Rank] end  ");
                    // Dropping the temp tables at the end lets a later script on the same session
                    // create tables with these names again, since SELECT INTO fails while a table
                    // of that name still exists.
                    strSql.AppendLine(" drop table #ttt  drop table #t1 drop table #tD drop table #tC \t");
                }
                else if (ReportType != "Cash and Bank Report")
                {
                    // Group-wise layout: walks the account group tree, attaches period sums to its
                    // accounts, rolls the sums up to group nodes by tree path, keeps the nodes
                    // under fixed sets of parents, numbers them by sequence tables and a fixed
                    // account-type order, and ends with opening balance, closing balance and total
                    // rows.
                    if (ReportType == "Receipts And Payments Group Wise Report")
                    {
                        strSql.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                        strSql.AppendLine(" declare @ToDate date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                        // Recursive CTE over MasterDetails nodes with MasterType 1001, starting at
                        // roots with ParentID 0. Each row carries its depth and a path of ids
                        // joined by '_'; for example, a root 7 with child 12 gives path '7_12' at
                        // depth 1. A parent's path is a prefix of its children's, so ordering by
                        // path puts every node after its parent.
                        strSql.AppendLine("  ;with r as        ");
                        strSql.AppendLine(" (  Select  cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentId, [NAME],   ");
                        strSql.AppendLine("            a.NodeType,NodeLevel, depth=0, sort=cast(NodeID as varchar(max))  ");
                        strSql.AppendLine("    from    MasterDetails a ");
                        strSql.AppendLine("    where   a.MasterType=1001  and ParentID = 0   ");
                        strSql.AppendLine("    union all   ");
                        strSql.AppendLine("    select   cast(a.nodeid as varchar(10))nodeid, cast(a.ParentId as varchar(10)) ParentID, a.[NAME],a.NodeType,  ");
                        strSql.AppendLine("             a.NodeLevel, depth=r.depth+1, sort=r.sort+'_'+cast(a.nodeid as varchar(30))     ");
                        strSql.AppendLine("    from  r    \t");
                        strSql.AppendLine("    join  MasterDetails a on r.nodeid=a.ParentID   ");
                        strSql.AppendLine("    where  r.depth<32767 and a.MasterType=1001   ");
                        strSql.AppendLine(" ) ");
                        strSql.AppendLine("  \t\t");
                        // #tttt lists the report lines. Three label rows come first:
                        // 'NetProfit/Loss' and 'Undistributed NetProfit/Loss', both with sort
                        // '00000000' and rnk 0 and 1, and 'Closing Stock' with rnk 10000. The rest
                        // are the tree nodes that also appear as a MasterName in
                        // MasterAccountType. INTO on the first part of the union creates the table
                        // from the rows of the whole union.
                        strSql.AppendLine(" Select   'NetProfit/Loss'NodeID,'NetProfit/Loss'ParentID,1 nodetype,'2'NodeLvl,tree='','NetProfit/Loss'[NAME],0 rnk,'00000000'sort   ");
                        strSql.AppendLine(" into     #tttt  ");

                        strSql.AppendLine(" union all   \t");
                        // Tree nodes get rnk from their path order and an indent string of three
                        // '1' characters per level, so depth 2 gives '111111'; ids are cast to
                        // varchar(10), the text form later compared with MasterDetails ids.
                        strSql.AppendLine(" Select   cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentID,nodetype,NodeLevel,tree=replicate('1', r.depth*3),  ");
                        strSql.AppendLine("          r.[NAME],ROW_NUMBER() over(order by sort) as rnk,sort  ");
                        strSql.AppendLine(" from     r \t");
                        strSql.AppendLine(" join     MasterAccountType at on r.NodeID=at.MasterName ");
                        strSql.AppendLine(" union all   \t");
                        strSql.AppendLine(" Select   'Closing Stock'NodeID,'Closing Stock'ParentID,1 nodetype,'2'NodeLevel,tree='','Closing Stock'[NAME],10000 rnk,'aaaaaaa'sort  ");
                        strSql.AppendLine(" union all   \t");
                        strSql.AppendLine(" select    'Undistributed NetProfit/Loss'NodeID,'Undistributed NetProfit/Loss'ParentID,1 nodetype,'2'NodeLevel,tree='','Undistributed NetProfit/Loss'[NAME],1 rnk,'00000000'sort   ");

                        strSql.AppendLine(" order by  sort   ");
                        // #ttt holds period Credit and Debit per account and keeps the raw account
                        // id in Account so it can be matched to NodeID in #tttt; Rank uses the
                        // same six-group key and tie-breakers as the other layouts, with names
                        // looked up from the raw type and parent ids.
                        strSql.AppendLine(" Select dbo.GetNameById(b.Accounttype)Accounttype,a.Account Account,sum(Credit) Credit,sum(debit) Debit,ROW_NUMBER() over (order by (case when   ");
                        strSql.AppendLine(" \t\t\t(select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)  ");
                        strSql.AppendLine(" \t\t\twhen (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)     ");
                        strSql.AppendLine(" \t\t\twhen (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)    ");
                        strSql.AppendLine(" \t\t\twhen (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)    ");
                        strSql.AppendLine(" \t\t\twhen (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)    ");
                        strSql.AppendLine(" \t\t\twhen (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType     ");
                        strSql.AppendLine(" \t\t\tfrom MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then   ");
                        strSql.AppendLine(" \t\t\t(case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)     ");
                        strSql.AppendLine(" \t\t\telse 6 end),ats.Sequence ,atg.Sequence,dbo.GetNameById(b.Accounttype),dbo.GetNameById(mt.ParentId))[Rank]");
                        strSql.AppendLine(" into        #ttt ");
                        strSql.AppendLine(" from       [10001_LedgerDetails] a ");
                        strSql.AppendLine(" join       [10001_transiddetails] t on a.transid=t.transid ");
                        strSql.AppendLine(" join       MasterAccountType b on a.Account=b.MasterName    ");
                        strSql.AppendLine(" join       MasterDetails mt on a.Account=mt.NodeID ");
                        strSql.AppendLine(" join       [10001_GeneralInfoDetails] g on g.transid=t.transid");
                        strSql.AppendLine(" left join  [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType      ");
                        strSql.AppendLine(" left join  [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId  ");
                        // Period sums exclude account type '199000002' and transaction type
                        // '210008'; lines of that account type come back only through the opening
                        // balance row built later in this script.
                        strSql.AppendLine(" where      b.accounttype<>'199000002' and  t.transtype<>'210008' and a.date between @FromDate  and @ToDate   ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        strSql.AppendLine(" group by   b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence  ");
                        strSql.AppendLine(" ");
                        // #tt joins every line of #tttt to its account sums. Group rows (nodetype
                        // 1) are always kept; other nodes only when Debit plus Credit is positive,
                        // which also drops nodes with no sums because a null sum fails the test.
                        // View is '+' for group rows except the three labels. The select takes the
                        // columns of both tables, so #tt carries sort, NodeLvl, Debit and Credit
                        // side by side.
                        strSql.AppendLine(" Select    case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then '' else  '+' end)    ");
                        strSql.AppendLine("           else '' end[View] ,* into #tt from #tttt t left join #ttt tt on tt.Account=t.NodeID  where (t.nodetype=1 or tt.Debit+tt.credit>0)  order by rnk  ");
                        // #tem123 builds the display lines. AType is the label itself for the
                        // three label rows and otherwise the node's AccountType from
                        // MasterAccountType, null when the node has none.
                        strSql.AppendLine("           select t.[View], (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then nodeid else b.AccountType end) AType,t.NodeID,t.ParentID,t.Name[display],nodetype          ");
                        strSql.AppendLine("           ,case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then   ");
                        // A group node's Debit is the sum over every #tt row whose sort path
                        // holds the node id as a whole path element. For example, node 100000004 collects the row with
                        // path "100000004_100000005". The three label rows keep their own values.
                        strSql.AppendLine("           Debit else (select sum(Debit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%') end) else Debit end[Debit]      ");
                        // Credit rolls up the same way. Wrapping sort in '_' on both ends lets the
                        // first and last path elements match as well, and '[_]' is a literal
                        // underscore because a bare '_' in LIKE matches any single character; the
                        // boundaries stop id 12 from matching element 123. A group's own row has
                        // the group in its path, so the group's own sums are included.
                        strSql.AppendLine("           ,case when t.NodeType=1 then (case when (nodeid= 'NetProfit/Loss' or nodeid = 'Closing Stock' or nodeid = 'Undistributed NetProfit/Loss') then   ");
                        strSql.AppendLine("           Credit else (select sum(Credit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%') end) else Credit end[Credit]       ");
                        // Ord keeps the tree rank so the numbering below can fall back to path
                        // order; BodySerialNo carries the NodeLvl text, '2' for the label rows.
                        strSql.AppendLine("           ,rnk Ord, t.NodeLvl BodySerialNo ");
                        strSql.AppendLine(" into      #tem123    ");
                        strSql.AppendLine(" from #tt  t ");
                        strSql.AppendLine(" left join MasterAccountType b on t.NodeID=b.MasterName  ");
                        strSql.AppendLine(" ");
                        // #tttAS first part: nodes whose parent is one of six top group ids and
                        // whose Debit plus Credit is non-zero, shown by name with their parent as
                        // ParentID, NodeType 1 and Ord 0.
                        strSql.AppendLine(" Select   dbo.getnamebyid(n.NodeID) display,AType,CAST(n.ParentID as varchar(10))ParentID,debit,Credit ,1 NodeType,0 as Ord ");
                        strSql.AppendLine(" into     #tttAS     ");
                        strSql.AppendLine(" from     #tem123 t ");
                        strSql.AppendLine(" join     MasterDetails n on CAST(n.NodeID as varchar(10))=t.NodeID ");
                        strSql.AppendLine(" where    t.ParentID in ('100000004','100000025','100000040','100000014','100000033','100000045')  ");
                        strSql.AppendLine("          and (debit+Credit)<>0 and  n.NodeID is not null    ");
                        strSql.AppendLine(" union all   ");
                        // Second part: nodes whose MasterDetails parent is one of the listed ids,
                        // with ParentID replaced by the node's own id. Group nodes become NodeType
                        // 2 with Ord 1; other nodes keep NodeType 0 and their tree rank. The WHERE
                        // test on n.ParentID keeps only nodes found in MasterDetails despite the
                        // left join.
                        strSql.AppendLine(" Select     display,AType,CAST(n.NodeID as varchar(10))ParentID,Debit,Credit,case when t.nodetype=1 then 2 else 0 end NodeType,case when t.nodetype=1 then 1 else Ord end Ord from #tem123 t     ");
                        strSql.AppendLine(" left join  MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID  ");
                        strSql.AppendLine(" where      n.ParentID in ('100000005','100000006','100000007','100000008','100000009','100000010','100000011','100000012','100000013','100000026','100000027','100000028','100000029','100000030','100000031','100000032','100000041','100000042','100000043','100000044','100000015','100000016','100000017','100000018','100000019','100000020','100000021','100000022','100000023','100000024','100000034','100000035','100000036','100000037','100000038','100000039','100000046','100000047','100000048','100000049','100000050','100000051','100000052' )   ");
                        strSql.AppendLine("            and (debit+Credit)<>0         ");
                        strSql.AppendLine(" union all     ");
                        strSql.AppendLine(" ");
                        // Third part: lines with no MasterDetails node, such as the three label
                        // rows, kept when non-zero, with the display text reused as ParentID. In
                        // all three parts a null Debit or Credit makes the sum null and drops the
                        // line.
                        strSql.AppendLine(" Select    display,AType, display ParentID,debit [debit],credit ,1 NodeType,Ord from #tem123 t  left join MasterDetails n on cast(n.NodeID as varchar(50))=t.NodeID     ");
                        strSql.AppendLine(" where     (debit+Credit)<>0 and n.NodeID is  null  ");
                        strSql.AppendLine("  ");
                        // #tttDe numbers the lines into RN. A missing or zero type or group
                        // sequence counts as 200, so configured sequences below 200 come first;
                        // remaining ties fall to the fixed AType order, then ParentID, then Ord.
                        strSql.AppendLine(" Select     display, debit, Credit,NodeType, ROW_NUMBER() over(order by (case when ats.Sequence is null or ats.Sequence=0 then 200 else ats.Sequence end),");
                        strSql.AppendLine("            (case when atg.Sequence is null or atg.Sequence=0 then 200 else atg.Sequence end),case    ");
                        // Fixed AType order from 1001 to 1018: lines with no sequences whose
                        // ATypes are '199000001' (1001) and '199000020' (1003) are numbered in
                        // that order; '199000003' and '199000005' share 1010 and tie on to
                        // ParentID. Any other AType, including the labels, gets 9999.
                        strSql.AppendLine("            when AType='199000001'  then 1001   when AType='199000034'  then 1002   when AType='199000020'  then 1003   ");
                        strSql.AppendLine("            when AType='199000035'  then 1004   when AType='199000036'  then 1005   when AType='199000025'  then 1006   ");
                        strSql.AppendLine("            when AType='199000037'  then 1007   when AType='199000038'  then 1008   when AType='199000039'  then 1009   ");
                        strSql.AppendLine("            when AType='199000003'  then 1010   when AType='199000005'  then 1010   when AType='199000002'  then 1011   ");
                        strSql.AppendLine("            when AType='199000007'  then 1012   when AType='199000040'  then 1013   when AType='199000021'  then 1014   ");
                        strSql.AppendLine("            when AType='199000024'  then 1015   when AType='199000041'  then 1016   when AType='199000042'  then 1017   ");
                        strSql.AppendLine("            when AType='199000004'  then 1018 else 9999 end ,ParentID, ord)[RN], 0 as BodySerialNo, Ord ");
                        strSql.AppendLine(" into       #tttDe ");
                        strSql.AppendLine(" from       #tttAS  t    ");
                        // The type sequence is found through the line's ParentID as a MasterName,
                        // so for second-part lines, whose ParentID is their own id, it is the
                        // line's own account type; the group sequence is looked up by ParentID
                        // directly.
                        strSql.AppendLine(" left join  MasterAccountType at on at.MasterName=t.parentid ");
                        strSql.AppendLine(" left join  [10001_AccountTypeSequenceDetails] ats on ats.AccountType=at.AccountType   ");
                        strSql.AppendLine(" left join  [1001_AccountGroupSequenceDetails] atg on atg.groupid=t.parentid  ");
                        strSql.AppendLine("  ");
                        // #tttaaa appends the opening balance to the numbered lines; RN 1000000
                        // places it after every numbered line as long as there are fewer than a
                        // million of them.
                        strSql.AppendLine(" Select * into #tttaaa ");
                        strSql.AppendLine(" From    #tttDe ");
                        strSql.AppendLine(" union all   ");
                        // The opening balance covers account type '199000002' only and reports the
                        // balancing figure: a debit surplus goes to Credit and a credit surplus to
                        // Debit. Example: debits 500 and credits 200 give Debit - Credit = 300,
                        // not below 0, so Debit is 0, while Credit - Debit = -300 gives Credit
                        // 300. There is no GROUP BY, so exactly one row results; with no matching
                        // lines both sums are null, neither test is true and both columns are 0.
                        strSql.AppendLine(" Select   'Opening Balance' DisPlay,case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit, ");
                        strSql.AppendLine("          case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit,1 NodeType, 1000000[RN],1 BodySerialNo,100000[Ord]   ");
                        strSql.AppendLine(" from   [10001_LedgerDetails] a  ");
                        strSql.AppendLine(" join   [10001_transiddetails] t on a.transid=t.transid   ");
                        strSql.AppendLine(" join   MasterAccountType b on a.Account=b.mastername ");
                        strSql.AppendLine(" join   [10001_GeneralInfoDetails] g on g.transid=t.transid");
                        // Lines of transaction type '210008' dated on @FromDate itself count
                        // toward the opening balance; all other lines count only when dated before
                        // @FromDate.
                        strSql.AppendLine(" where  b.AccountType='199000002' and (( t.transtype='210008' and a.date <= @FromDate) or (a.date < @FromDate) )    ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        strSql.AppendLine(" ");
                        // Final output: every line of #tttaaa, then Closing Balance (RN 1000002)
                        // and Total (RN 1000003), both derived with the same balancing rule as the
                        // opening row, so sorting on RN ends the report with opening, closing and
                        // total in that order.
                        strSql.AppendLine(" Select   Display,Debit,Credit,NodeType,[RN],BodySerialNo,[Ord] from #tttaaa ");
                        strSql.AppendLine(" union all   ");
                        // Closing Balance is taken over #tttaaa, so it includes the opening row
                        // and every group and account line. Example: if those lines add up to
                        // debits 1200 and credits 900, Credit is 300 and Debit 0, the amount that
                        // brings the credit column up to the debit column.
                        strSql.AppendLine(" Select  'Closing Balance'DisPlay,case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,");
                        strSql.AppendLine("         case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit,1 NodeType, 1000002[RN],1 BodySerialNo,100000[Ord]  ");
                        strSql.AppendLine(" from    #tttaaa  ");
                        strSql.AppendLine(" union all ");
                        // Total applies the same balancing rule to #tttDe, that is, to the
                        // numbered lines without the opening balance.
                        strSql.AppendLine(" select  'Total'DisPlay,case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit ");
                        strSql.AppendLine("          ,1 NodeType, 1000003[RN],1 BodySerialNo,100000[Ord]  ");
                        strSql.AppendLine(" from #tttDe     ");
                        strSql.AppendLine(" order by RN   ");
                        // Drops each temp table this script creates; any new #table added above
                        // needs its own drop here for the same reason as in the transfers layout.
                        strSql.AppendLine(" drop table #ttt drop table #tt   ");
                        strSql.AppendLine(" drop table #tttt  ");
                        strSql.AppendLine(" drop table #tem123");
                        strSql.AppendLine(" drop table #tttAS");
                        strSql.AppendLine(" drop table #tttDe ");
                        strSql.AppendLine(" drop table #tttaaa ");
                    }
                    else if (ReportType == "Receipts And Payments With Opeings Report")
                    {
                        strSql.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                        strSql.AppendLine(" declare @ToDate date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                        // #tt1 splits ledger lines up to @ToDate, except account type '199000002',
                        // into opening and period parts. Opening takes Debit - Credit of lines
                        // before @FromDate plus lines of transaction type '210008' dated on
                        // @FromDate itself.
                        strSql.AppendLine(" Select    a.Account,case when  ((t.transtype='210008' and  a.date<=@FromDate) or a.date<@FromDate) then sum(Debit-Credit) else 0 end[Opening],                                                                                                                                                 ");
                        // Period Credit and Debit take '210008' lines from the day after @FromDate
                        // through @ToDate and other lines from @FromDate through @ToDate. Example:
                        // a '210008' line on @FromDate counts in Opening only, an ordinary line on
                        // @FromDate in Credit/Debit only. Closing takes every line, so per account
                        // Closing = Opening + Debit - Credit.
                        strSql.AppendLine(" \t\t  case when (t.transtype='210008' and a.date between dateadd(D,1, @FromDate) and @ToDate)  then sum(Credit) when  (t.transtype<>'210008' and a.date between @FromDate and @ToDate ) ");
                        strSql.AppendLine(" \t\t  then sum(Credit) else 0 end[Credit],case when (t.transtype='210008' and a.date between dateadd(D,1, @FromDate) and @ToDate) then sum(Debit) when  (t.transtype<>'210008' and a.date between @FromDate and @ToDate ) then sum(Debit) else 0 end[Debit],sum(Debit-Credit) [Closing]   ");
                        strSql.AppendLine(" into      #tt1 ");
                        strSql.AppendLine(" from      [10001_LedgerDetails]  a  ");
                        strSql.AppendLine(" join      [10001_transiddetails] t on a.transid=t.transid ");
                        strSql.AppendLine(" join      [10001_GeneralInfoDetails] g on g.transid=t.transid ");
                        strSql.AppendLine(" join      MasterAccountType b on a.Account=b.MasterName ");
                        strSql.AppendLine(" where     a.Date<= @ToDate and b.accounttype<>'199000002'   ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        // Date and transtype are in the group key because the CASE expressions
                        // test them outside any aggregate; this leaves several rows per account,
                        // which #ttt sums away.
                        strSql.AppendLine(" group by  a.Date,a.Account ,t.transtype ");
                        strSql.AppendLine(" ");
                        // #ttt sums #tt1 per account with type, parent and account shown by name
                        // and Rank from the shared six-group key; its WHERE repeats the type
                        // exclusion already applied in #tt1.
                        strSql.AppendLine(" Select      dbo.GetNameById(b.Accounttype)Accounttype,dbo.GetNameById(mt.ParentId)ParentId,dbo.GetNameById(a.Account)Account, sum(Opening)Opening,  ");
                        strSql.AppendLine("             sum(Credit)Credit,sum(Debit)Debit,SUM(Closing)Closing ,ROW_NUMBER() over (order by (case when  ");
                        strSql.AppendLine("             (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end) ");
                        strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)    ");
                        strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)       ");
                        strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)       ");
                        strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)       ");
                        strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then  ");
                        strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)    ");
                        strSql.AppendLine("             else 6 end),ats.Sequence ,atg.Sequence,dbo.GetNameById(b.Accounttype),dbo.GetNameById(mt.ParentId))[Rank]  ");
                        strSql.AppendLine(" into        #ttt ");
                        strSql.AppendLine(" From        #tt1 a ");
                        strSql.AppendLine(" join        MasterAccountType b on a.Account=b.MasterName  ");
                        strSql.AppendLine(" join        MasterDetails mt on a.Account=mt.NodeID ");
                        strSql.AppendLine(" left join  [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType    ");
                        strSql.AppendLine(" left join  [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId ");
                        strSql.AppendLine(" where      b.accounttype<>'199000002'  ");
                        strSql.AppendLine(" group by   b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence ");
                        strSql.AppendLine(" ");
                        // LAG compares each row with the previous one in Rank order and blanks
                        // Accounttype or ParentId when it repeats, so each name is printed once at
                        // the top of its run. Example: three accounts of one type at ranks 4-6
                        // show the type name on rank 4 only. The comparison reads the unblanked
                        // values of #ttt.
                        strSql.AppendLine(" Select case when LAG(t.Accounttype) OVER (ORDER BY t.[Rank])=t.Accounttype then '' ");
                        strSql.AppendLine("        else t.Accounttype end [Accounttype],case when LAG(t.ParentId) OVER (ORDER BY t.[Rank])=t.ParentId then '' ");
                        strSql.AppendLine("        else t.ParentId end ParentId,t.account,Opening,Credit,Debit,Closing,[Rank] ");
                        strSql.AppendLine(" into   #tt ");
                        strSql.AppendLine(" From   #ttt t ");
                        strSql.AppendLine(" Union all ");
                        // Opening Balance row for account type '199000002' with the same date rule
                        // as #tt1 and rank 1000000: a debit surplus is shown in Credit and a
                        // credit surplus in Debit. There is no GROUP BY, so exactly one row
                        // results, with zeros when nothing matches.
                        strSql.AppendLine(" Select null[Accounttype],null ParentId,'Opening Balance'Account,null Opening,case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) ");
                        strSql.AppendLine(" else 0 end Credit, case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,null Closing,1000000[Rank] ");
                        strSql.AppendLine(" from    [10001_LedgerDetails] a  ");
                        strSql.AppendLine(" join    [10001_transiddetails] t on a.transid=t.transid ");
                        strSql.AppendLine(" join    MasterAccountType b on a.Account=b.mastername");
                        strSql.AppendLine(" join    [10001_GeneralInfoDetails] g on g.transid=t.transid ");
                        strSql.AppendLine(" Where   b.AccountType='199000002' and   (( t.transtype='210008' and a.date <= @FromDate) or (a.date < @FromDate) ) ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        strSql.AppendLine(" ");
                        // Opening and Closing become text: positive values as two-decimal amounts
                        // followed by ' Dr', zero and negative values as the absolute amount
                        // followed by ' Cr'. Example: -150.5 gives '150.50 Cr' and 0 gives '0.00
                        // Cr'.
                        strSql.AppendLine(" Select [Accounttype],ParentId,Account,case when Opening>0 then cast(cast(Opening as decimal(12,2)) as varchar(50))+' Dr' ");
                        strSql.AppendLine(" else cast(cast(abs(Opening) as decimal(12,2)) as varchar(50))+' Cr' end  Opening,Credit,Debit,case when Closing>0 ");
                        strSql.AppendLine(" then cast(cast(Closing as decimal(12,2)) as varchar(50))+' Dr' else cast(cast(abs(Closing) as decimal(12,2)) as varchar(50))+' Cr'end [Closing] ");
                        strSql.AppendLine(" From  #tt ");
                        strSql.AppendLine(" Union all ");
                        // Closing Balance applies the balancing rule to #tt, which includes the
                        // Opening Balance row, so it is the amount that makes the Credit and Debit
                        // columns equal over accounts and opening.
                        strSql.AppendLine(" Select null[Accounttype],null ParentId,'Closing Balance'Account,null Opening,");
                        strSql.AppendLine(" case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit,case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,null Closing ");
                        strSql.AppendLine(" from #tt ");
                        strSql.AppendLine(" Union all  ");
                        // Total puts the larger column sum of #tt in both columns. Example:
                        // credits 800 and debits 650 give 800 and 800, which matches each column
                        // once the Closing Balance row's 150 is added to the debit side.
                        strSql.AppendLine(" Select null[Accounttype],null ParentId,'Total'Account,null Opening,case  when sum(Credit)>sum(Debit) ");
                        strSql.AppendLine(" then sum(Credit) else sum(Debit) end Credit,case  when sum(Debit)>sum(Credit) then sum(Debit) else sum(Credit) end Debit,null Closing ");
                        strSql.AppendLine(" from #tt ");
                        strSql.AppendLine(" ");
                        strSql.AppendLine(" drop table #ttt drop table #tt drop table #tt1");
                    }
                    else
                    {
                        // Default layout: period credits and debits per account by name with
                        // repeated type and parent names blanked, an Opening Balance row for
                        // account type '199000002', a period total, a closing balance and a grand
                        // total.
                        strSql.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                        strSql.AppendLine(" declare @ToDate date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                        strSql.AppendLine(" Select dbo.GetNameById(b.Accounttype)Accounttype,dbo.GetNameById(mt.ParentId)ParentId,                                                                                                                                                          ");
                        strSql.AppendLine("               dbo.GetNameById(a.Account)Account,sum(Credit) Credit,sum(debit) Debit  ");
                        strSql.AppendLine("               ,ROW_NUMBER() over (order by (case when  ");
                        strSql.AppendLine("               (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end) \t\t ");
                        strSql.AppendLine("               when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)    \t ");
                        strSql.AppendLine("               when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)       \t ");
                        strSql.AppendLine("               when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)       \t ");
                        strSql.AppendLine("               when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)       \t ");
                        strSql.AppendLine("               when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= b.Accounttype and a.NodeID in ( select c.AccountType    ");
                        strSql.AppendLine("               from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then  ");
                        strSql.AppendLine("               (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)    \t ");
                        strSql.AppendLine("               else 6 end),ats.Sequence ,atg.Sequence,dbo.GetNameById(b.Accounttype),dbo.GetNameById(mt.ParentId))[Rank]  ");
                        strSql.AppendLine(" into          #ttt ");
                        strSql.AppendLine(" From          [10001_LedgerDetails] a  ");
                        strSql.AppendLine(" join          [10001_transiddetails] t on a.transid=t.transid ");
                        strSql.AppendLine(" join          [10001_GeneralInfoDetails] g on g.transid=t.transid ");
                        strSql.AppendLine(" join          MasterAccountType b on a.Account=b.MasterName   ");
                        strSql.AppendLine(" join          MasterDetails mt on a.Account=mt.NodeID ");
                        strSql.AppendLine(" left join     [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType     ");
                        strSql.AppendLine(" left join     [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId   ");
                        // Period sums skip account type '199000002' and transaction type '210008',
                        // as in the group-wise layout.
                        strSql.AppendLine(" where         b.accounttype<>'199000002' and  t.transtype<>'210008' and a.date between @FromDate  and @ToDate  ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        strSql.AppendLine(" group by     b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence  ");
                        strSql.AppendLine(" ");
                        // Same LAG blanking as the opening-columns layout; #tt then gains the
                        // opening row at rank 1000000.
                        strSql.AppendLine(" Select case when LAG(t.Accounttype) OVER (ORDER BY t.[Rank])=t.Accounttype then '' else t.Accounttype end [Accounttype],");
                        strSql.AppendLine("        case when LAG(t.ParentId) OVER (ORDER BY t.[Rank])=t.ParentId then '' else t.ParentId end ParentId,t.account,Credit,Debit,[Rank] ");
                        strSql.AppendLine(" into   #tt ");
                        strSql.AppendLine(" from   #ttt t  ");
                        strSql.AppendLine(" union all  ");
                        // The opening row uses the balancing rule over '199000002' lines before
                        // @FromDate and '210008' lines on it; for example, debits 500 and credits
                        // 200 give Credit 300 and Debit 0.
                        strSql.AppendLine(" select    null[Accounttype],null ParentId,'Opening Balance'Account,");
                        strSql.AppendLine("           case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit, ");
                        strSql.AppendLine("           case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,1000000[Rank]  ");
                        strSql.AppendLine(" from      [10001_LedgerDetails] a  ");
                        strSql.AppendLine(" join      [10001_transiddetails] t on a.transid=t.transid ");
                        strSql.AppendLine(" join      [10001_GeneralInfoDetails] g on g.transid=t.transid  ");
                        strSql.AppendLine(" join      MasterAccountType b on a.Account=b.mastername ");
                        strSql.AppendLine(" where     b.AccountType='199000002' and (( t.transtype='210008' and a.date <= @FromDate) or (a.date < @FromDate) ) ");
                        if (Branch != "-1")
                        {
                            strSql.AppendLine(" and g.branch in (" + Branch + ")");
                        }
                        strSql.AppendLine(" order by  [Rank] ");
                        strSql.AppendLine(" ");
                        // Output rows are the #tt lines with their rank as Ord, then rows with the
                        // constant Ord values 10000, 1000001 and 1000002. Account ranks stay below
                        // 10000 while there are fewer than 10000 of them, so the period total
                        // falls after the accounts and before the opening row at 1000000.
                        strSql.AppendLine(" Select    [Accounttype], ParentId,Account, Credit,Debit,[Rank] Ord from #tt  ");
                        strSql.AppendLine(" union all ");
                        // Period Total is the plain sum over #ttt, so it leaves out the opening
                        // balance.
                        strSql.AppendLine(" Select    null[Accounttype],null ParentId,'Total'Account,sum(Credit) Credit, ");
                        strSql.AppendLine(" sum(debit) Debit,10000 from #ttt ");
                        strSql.AppendLine(" union all  ");
                        // Closing Balance applies the balancing rule to #tt, which includes the
                        // opening row but not the period Total row.
                        strSql.AppendLine(" Select     null[Accounttype],null ParentId,'Closing Balance'Account,");
                        strSql.AppendLine("            case  when sum(Credit-Debit)<0 then abs(sum(Credit-Debit)) else 0 end Credit,");
                        strSql.AppendLine("            case  when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end Debit,1000001 ");
                        strSql.AppendLine(" from      #tt  ");
                        strSql.AppendLine(" union all   ");
                        // Grand Total shows the larger column sum of #tt in both columns, the
                        // figure that the Closing Balance row brings the smaller column up to.
                        strSql.AppendLine(" Select    null[Accounttype],null ParentId,'Total'Account,");
                        strSql.AppendLine(" case      when sum(Credit)>sum(Debit) then sum(Credit) else sum(Debit) end Credit,case  when sum(Debit)>sum(Credit) then sum(Debit) else sum(Credit) end Debit,1000002  from #tt  ");
                        strSql.AppendLine(" order by  [Rank] ");
                        strSql.AppendLine(" ");
                        strSql.AppendLine(" drop table #ttt drop table #tt   ");

                    }
                }
                else
                {
                    // Cash-and-bank layout without transfer columns. Only movements in
                    // transactions that touch account type '199000002' or '199000007' in the
                    // period are listed, with debits on the payments side and credits on the
                    // receipts side. Each account's opening balance opens the receipts and its
                    // closing balance ends the payments.
                    strSql.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strSql.AppendLine(" declare @ToDate date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    // As in the transfers layout, #t1 holds each qualifying transaction id once.
                    strSql.AppendLine(" select distinct aa.transid into #t1        ");
                    strSql.AppendLine(" From    [10001_LedgerDetails] aa  ");
                    strSql.AppendLine(" join    [10001_TransIDDetails] tt on aa.TransId=tt.TransId  ");
                    strSql.AppendLine(" join    MasterAccountType ba on aa.Account=ba.MasterName\t");
                    strSql.AppendLine(" join    [10001_GeneralInfoDetails] g on g.transid=tt.transid ");
                    strSql.AppendLine(" where   ba.AccountType in ('199000002','199000007') and aa.date between @FromDate  and @ToDate  ");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine("");
                    // #ttt keeps only transactions in #t1, skips transaction type '210008' and the
                    // two account types, and has no transfer columns; the text casts of
                    // AccountType and ParentId again let these columns hold the balance labels.
                    strSql.AppendLine(" select  cast( b.Accounttype as varchar(50)) Accounttype,cast( mt.ParentId as varchar(50)) ParentId,dbo.getnamebyid(a.Account) Account,sum(Credit) Credit,sum(debit) Debit    \t");
                    strSql.AppendLine(" into #ttt ");
                    strSql.AppendLine(" from       [10001_LedgerDetails] a");
                    strSql.AppendLine(" join       [10001_transiddetails] t on a.transid=t.transid ");
                    strSql.AppendLine(" join       MasterAccountType b on a.Account=b.MasterName ");
                    strSql.AppendLine(" join       MasterDetails mt on a.Account=mt.NodeID ");
                    strSql.AppendLine(" join       #t1 tt on a.transid=tt.transId \t");
                    strSql.AppendLine(" left join  [10001_AccountTypeSequenceDetails] ats on ats.AccountType=b.AccountType  ");
                    strSql.AppendLine(" left join  [1001_AccountGroupSequenceDetails] atg on atg.groupid=mt.ParentId ");
                    strSql.AppendLine(" join       [10001_GeneralInfoDetails] g on g.transid=t.transid \t");
                    strSql.AppendLine(" where      b.AccountType  not in ('199000002','199000007') and  t.transtype<>'210008' and a.date between @FromDate  and @ToDate   ");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" group by   b.Accounttype,a.Account,mt.ParentId, ats.Sequence ,atg.Sequence   \t");
                    strSql.AppendLine(" union all  ");
                    // Opening balance per account of the two types, Debit minus Credit before
                    // @FromDate, placed in Credit; an account with no earlier lines forms no group
                    // and so gets no opening row.
                    strSql.AppendLine(" select 'Opening Balance' Accounttype,'Opening Balance' ParentId,dbo.GetNameById(a.Account),sum(Debit-Credit) Credit,0 as Debit   ");
                    strSql.AppendLine(" from       [10001_LedgerDetails] a");
                    strSql.AppendLine(" join       MasterAccountType b on a.Account=b.MasterName   ");
                    strSql.AppendLine(" join       masterdetails m on m.NodeID=a.Account  ");
                    strSql.AppendLine(" join       [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                    strSql.AppendLine(" join       [10001_GeneralInfoDetails] g on g.transid=t.transid  \t");
                    strSql.AppendLine(" where      b.AccountType in ('199000002','199000007') and a.date < @FromDate");

                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" group by   b.Accounttype,m.ParentId,a.Account  ");


                    strSql.AppendLine("");
                    strSql.AppendLine(" union all  ");
                    strSql.AppendLine("");
                    // Closing balance per account through @ToDate, placed in Debit so it appears
                    // only on the payments side.
                    strSql.AppendLine(" select      'Closing Balance' Accounttype,'Closing Balance' ParentId,dbo.GetNameById(a.Account),0 as Credit,sum(Debit-Credit) Debit      \t");
                    strSql.AppendLine(" from        [10001_LedgerDetails] a");
                    strSql.AppendLine(" join        MasterAccountType b on a.Account=b.MasterName   ");
                    strSql.AppendLine(" join        masterdetails m on m.NodeID=a.Account   ");
                    strSql.AppendLine(" join        [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                    strSql.AppendLine(" join       [10001_GeneralInfoDetails] g on g.transid=t.transid \t");
                    strSql.AppendLine(" where       b.AccountType in ('199000002','199000007') and a.date <= @ToDate \t");
                    if (Branch != "-1")
                    {
                        strSql.AppendLine(" and g.branch in (" + Branch + ")");
                    }
                    strSql.AppendLine(" group by    b.Accounttype,m.ParentId,a.Account   ");
                    strSql.AppendLine("");
                    // #tD ranks payment lines with the same key as in the transfers layout:
                    // closing rows last, then the group key, the sequences, the names ('zzzz' for
                    // closing rows) and header before detail.
                    strSql.AppendLine(" select      aa.*,ROW_NUMBER() over (order by case when cast(aa.Accounttype as varchar(50))='Closing Balance' then 100000 else  (case when");
                    strSql.AppendLine("             (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.Accounttype and a.NodeID in ( select c.AccountType ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)   \t\t                                                    ");
                    strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then    \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)      \t                                                    ");
                    strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then    \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)         \t                                                    ");
                    strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then    \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)         \t                                                    ");
                    strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then    \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)         \t                                                    ");
                    strSql.AppendLine("             when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType      \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then    \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                                    ");
                    strSql.AppendLine("             (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)      \t                                                    ");
                    strSql.AppendLine("             else 6 end) end,ats.Sequence ,atg.Sequence,case when cast(aa.Accounttype as varchar(50))='Closing Balance' then 'zzzz' else dbo.GetNameById(aa.AccountType) end,case when cast(aa.ParentId as varchar(50))='Closing Balance' then 'zzzz' else dbo.GetNameById(aa.ParentId) end,rnk)[Rank] \t");
                    strSql.AppendLine(" into        #tD ");
                    strSql.AppendLine(" from         ( ");
                    // Header rows carry Total as the sum of debit per parent and type; detail rows
                    // take each #ttt row's debit without further grouping. Example: two accounts
                    // with debits 70 and 30 under one parent give a header Total of 100 and two
                    // detail lines.
                    strSql.AppendLine("             select AccountType,ParentId,case when cast(ParentId as varchar(50))='Closing Balance' then ParentId else dbo.GetNameById(ParentId) end [Display],null as [Debit] ,sum(debit)[Total],0 [rnk]  \t");
                    strSql.AppendLine("             from #ttt  ");
                    strSql.AppendLine("             where debit<>0  group by ParentId ,AccountType ");
                    strSql.AppendLine("             union all \t");
                    strSql.AppendLine("             select AccountType,ParentId,Account,(debit)[Debit],null [Total],1 [rnk]  from #ttt where debit<>0   ");
                    strSql.AppendLine("             ) aa ");
                    strSql.AppendLine(" left join   [10001_AccountTypeSequenceDetails] ats on cast(ats.Accounttype as varchar(50))=aa.AccountType   ");
                    strSql.AppendLine(" left join   [1001_AccountGroupSequenceDetails] atg on cast(atg.groupid as varchar(50))=aa.ParentId");
                    strSql.AppendLine(" ");
                    // #tC ranks receipt lines in the same way, with opening rows at first key 0
                    // and null names.
                    strSql.AppendLine(" select aa.*,ROW_NUMBER() over (order by case when cast(aa.Accounttype as varchar(50))='Opening Balance' then 0 else  (case when ");
                    strSql.AppendLine("           (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.Accounttype and a.NodeID in ( select c.AccountType  ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000014' or b.NodeID='100000014' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000014') else 0 end)   ");
                    strSql.AppendLine("           when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType   ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000004' or b.NodeID='100000004' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000004') else 1 end)   ");
                    strSql.AppendLine("           when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType   ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000040' or b.NodeID='100000040' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000040') else 2 end)");
                    strSql.AppendLine("           when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType   ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000045' or b.NodeID='100000045' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000045') else 3 end)");
                    strSql.AppendLine("           when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType   ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000025' or b.NodeID='100000025' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000025') else 4 end)");
                    strSql.AppendLine("           when (select COUNT(a.NodeID)  from MasterDetails a where  a.mastertype='1000' and a.NodeID= aa.AccountType and a.NodeID in ( select c.AccountType   ");
                    strSql.AppendLine("           from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName where b.ParentId='100000033' or b.NodeID='100000033' ))>0 then ");
                    strSql.AppendLine("           (case when (select count(*) from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033')>0 then (select att.Sequence from [1001_AccountGroupSequenceDetails] att where att.groupid='100000033') else 5 end)   ");
                    strSql.AppendLine("           else 6 end) end,ats.Sequence ,atg.Sequence,case when cast(aa.Accounttype as varchar(50))='Opening Balance' then null else dbo.GetNameById(aa.AccountType) end,case when cast(aa.ParentId as varchar(50))='Opening Balance' then null else dbo.GetNameById(aa.ParentId) end,rnk)[Rank] ");
                    strSql.AppendLine(" into      #tC \t");
                    strSql.AppendLine(" from      ( select AccountType,ParentId,case when cast(ParentId as varchar(50))='Opening Balance' then ParentId else dbo.GetNameById(ParentId) end[Display],null as [Credit] ,sum(Credit)[Total],0 [rnk] from #ttt where Credit<>0  group by ParentId,AccountType \t");
                    strSql.AppendLine("           union all \t");
                    strSql.AppendLine("           select AccountType,ParentId,Account[Display],(Credit)[Credit],null [Total],1 [rnk] from #ttt where Credit<>0   ");
                    strSql.AppendLine("           ) aa ");
                    strSql.AppendLine(" left join [10001_AccountTypeSequenceDetails] ats on ats.AccountType=aa.AccountType");
                    strSql.AppendLine(" left join [1001_AccountGroupSequenceDetails] atg on atg.groupid=aa.ParentId ");
                    strSql.AppendLine("   ");
                    // Pairs rank n of payments with rank n of receipts through a full outer join,
                    // padding the shorter side with nulls; the trailing spaces in [Amount ] and
                    // [Total ] keep the payment column names apart from the receipt ones.
                    strSql.AppendLine(" select      m.display[Receipts], m.Credit[Amount] ,m.Total[Total],l.display[Payments], l.debit[Amount ], l.Total[Total ] ");
                    strSql.AppendLine(" from #tD l  full outer join  #tC m on l.[Rank]=M.[Rank]");
                    // Orders by the rank of the longer side, as in the transfers layout; an empty
                    // #tD makes the comparison not true, so m.[Rank] is used.
                    strSql.AppendLine(" order by    case when (select max(t.[Rank]) from #tD t )>(select max(t.[Rank]) from #tC t ) then l.[Rank] else m.[Rank] end\t");
                    strSql.AppendLine("  ");
                    strSql.AppendLine(" drop table #ttt  drop table #t1 drop table #tD drop table #tC ");
                }


                // Hands the whole script to objTC.GetDataTableUsingQry as one string; the
                // DataTable it returns is what the caller receives.
                dtAdvanced = objTC.GetDataTableUsingQry(strSql.ToString());
                // The table is added only after the script ran without throwing, so a populated
                // DataSet always holds exactly this one table.
                dsAdvanced.Tables.Add(dtAdvanced);
            }
            catch (Exception ex)
            {
                // Exceptions from building or running the script are caught here and only their
                // message is read, so control continues to the return and the caller sees the
                // failure as a DataSet with no tables.
                ex.Message.ToString();
            }
            return dsAdvanced;


        }

    }
}
