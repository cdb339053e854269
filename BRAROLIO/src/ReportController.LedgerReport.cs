/*
 * Builds one T-SQL batch as text for a ledger report on a single account and runs it through
 * objTC.GetDataTableUsingQry, returning the result as the only table of a DataSet. ReportName
 * picks the layout: a monthly summary, a per-voucher grouped statement, or one of two line-by-line
 * statements chosen by two feature configuration entries. Each statement layout stores a "Balance
 * b/f" opening row plus the in-range rows in a temp table, works out a running balance ordered by
 * a ROW_NUMBER rank, then formats it as Dr or Cr text. Branch, currency and city filters are added
 * as IN clauses unless they hold the "-1" sentinel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Entities;
using System.Data.OleDb;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Returns a DataSet with one table of report rows. It returns an empty DataSet if anything
        /// throws. Branch, Currency and City arrive as "-1" for no filter or as a list that
        /// ToSqlInList turns into the body of an IN clause. A true SCurrency or sCity turns that
        /// filter off even when a list is given. Dates are written into the SQL as MM-dd-yyyy
        /// literals.
        /// </summary>
        public DataSet RetriveLedgerReport(DateTime FromDate, DateTime ToDate, string Account, string Branch, bool SBranchs, string Currency, bool SCurrency, string City, bool sCity, bool IsSummarised, string ReportName)
        {
            // This is created outside the try so the method still has something to return when
            // building or running the query fails.
            DataSet dataSet = new DataSet();
            try
            {
                StringBuilder strsql = new StringBuilder();
                // A null account becomes an empty string, and each single quote is doubled so the
                // value can sit inside a quoted SQL literal; for example O'Brien becomes O''Brien.
                Account = (Account ?? "").Replace("'", "''");
                // The conversion is skipped for "-1" so the later checks against "-1" still see
                // the sentinel and leave the IN clause out.
                if (Branch != "-1")
                {
                    Branch = ToSqlInList(Branch);
                }
                if (Currency != "-1")
                {
                    Currency = ToSqlInList(Currency);
                }
                if (City != "-1")
                {
                    City = ToSqlInList(City);
                }

                // The summary layout returns one row per calendar month in the range, with opening
                // balance, debit, credit and closing balance.
                if (ReportName == "Ledger Summarized Report")
                {
                    strsql.AppendLine(" declare @StartDate datetime   ");
                    strsql.AppendLine("  declare @EndDate datetime    ");
                    strsql.AppendLine("  set @StartDate='" + FromDate.ToString("MM-dd-yyyy") + "';  ");
                    strsql.AppendLine("  set @EndDate='" + ToDate.ToString("MM-dd-yyyy") + "' ;  ");
                    // The recursive CTE gives one row per month, stepping one month from
                    // @StartDate while still within the month of @EndDate. For 15 Jan to 10 Apr that
                    // is 15 Jan, 15 Feb, 15 Mar and 15 Apr. Only the month and year of each row are
                    // used later.
                    strsql.AppendLine("  with Dates(date) as   ");
                    strsql.AppendLine("  (   ");
                    strsql.AppendLine("  select @StartDate as date    ");
                    strsql.AppendLine("  union all    ");
                    strsql.AppendLine("  select DATEADD(M,1,[date])   ");
                    strsql.AppendLine("  from Dates     ");
                    // Comparing against EOMONTH(@EndDate) rather than @EndDate keeps the last
                    // month even when its day number is below that of @StartDate. For example, 31
                    // Jan to 10 Mar still yields a March row, because DATEADD caps the day to the
                    // month's last day.
                    strsql.AppendLine("  where DATEADD(M,1,[date])<=EOMONTH(@EndDate)   ");
                    strsql.AppendLine("  )   ");
                    strsql.AppendLine("  select a.date into #tt from Dates a   ");
                    // MAXRECURSION 0 lifts SQL Server's default limit of 100 recursion levels, so
                    // ranges longer than about eight years do not fail.
                    strsql.AppendLine("  option (MAXRECURSION 0)    ");

                    // The first part of #ttt is a single carry-forward row dated the day before
                    // FromDate, summing every earlier debit and credit. Because it aggregates
                    // without GROUP BY, it yields one row even when no earlier entries exist, with
                    // NULL sums in that case.
                    strsql.AppendLine("  select DATEADD(D,-1,'" + FromDate.ToString("MM-dd-yyyy") + "')[Date],null [VNo],sum(Debit)[DebitInCC],sum(Credit)[CreditInCC],datename(YYYY,   ");
                    strsql.AppendLine("  DATEADD(D,-1,'" + FromDate.ToString("MM-dd-yyyy") + "'))[Year],DATEPART(MM, DATEADD(D,-1,'" + FromDate.ToString("MM-dd-yyyy") + "'))[Month]  ");
                    strsql.AppendLine("  into #ttt from [10001_Ledgerdetails] l inner join [10001_GeneralInfodetails] g on l.transid=g.transid inner join [10001_transiddetails] t on t.transid=l.transid  ");
                    // The cutoff for the carry-forward row uses g.Date, while the in-range rows
                    // below are dated and grouped by l.date.
                    strsql.AppendLine("  where l.Account='" + Account + "' and g.Date<'" + FromDate.ToString("MM-dd-yyyy") + "'  ");

                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    // The currency IN clause is added only when SCurrency is false and a list was
                    // supplied. The branch clause above needs only a list.
                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }

                    strsql.AppendLine("  union all  ");
                    // The second part of #ttt holds one row per ledger date and voucher inside the
                    // range, with its debit and credit totals.
                    strsql.AppendLine("  select l.date[Date],t.VSeries+' '+cast(t.VNumber as varchar(10)) [VNo],sum(Debit)[DebitInCC],sum(Credit)[CreditInCC], ");
                    strsql.AppendLine("  datename(YYYY, l.date)[Year],DATEPART(MM,l.date)[Month] from [10001_Ledgerdetails] l inner join [10001_GeneralInfodetails] g on l.transid=g.transid inner join [10001_transiddetails] t on t.transid=l.transid    ");
                    strsql.AppendLine("  where l.Account='" + Account + "' and g.Date>='" + FromDate.ToString("MM-dd-yyyy") + "' and g.Date<='" + ToDate.ToString("MM-dd-yyyy") + "'  ");

                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }

                    strsql.AppendLine("   group by l.Date,t.VSeries,t.VNumber  ");
                    // Drops voucher groups whose debit and credit both total zero.
                    strsql.AppendLine("  having sum(debit)+sum(Credit)>0  ");
                    strsql.AppendLine("  order by date   ");

                    // For each month in #tt, the opening balance sums #ttt rows dated before the
                    // month's effective start. The effective start is @StartDate in the first
                    // month and the 1st of the month after that. A positive net shows as "n Dr"
                    // and anything else as "n Cr". Example: from 15 Jan, the January row counts
                    // only the 14 Jan carry-forward row, while February counts everything before 1
                    // Feb.
                    strsql.AppendLine("  select  datename(MM,t.date)+' '+datename(YYYY, t.date) [Month], (select case when  sum(a.DebitInCC-a.CreditInCC)>0 then cast(cast(sum(a.DebitInCC-a.CreditInCC) as decimal(18,2)) as varchar(15))+' Dr'   ");
                    strsql.AppendLine("  else cast(cast(abs(sum(a.DebitInCC-a.CreditInCC)) as decimal(18,2)) as varchar(15))+' Cr' end  from #ttt a where a.date< case when @StartDate> cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date) as varchar(10))) as date)   ");
                    strsql.AppendLine("  then @StartDate else cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date) as varchar(10))) as date) end )[Opening Balance],  ");
                    // Debit and Credit sum #ttt rows from the effective start to the month end,
                    // capped at @EndDate. A month with no rows gets NULL here rather than 0.
                    strsql.AppendLine("  (select sum(a.DebitInCC) from #ttt a where  a.date between case when @StartDate> cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date) as varchar(10)))   ");
                    strsql.AppendLine("  as date) then @StartDate else cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date) as varchar(10))) as date) end and case when  EOMONTH(t.date)>@EndDate then @EndDate else EOMONTH(t.date) end)[Debit],  ");
                    strsql.AppendLine("  (select sum(a.CreditInCC) from #ttt a where  a.date between case when @StartDate> cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date)   ");
                    strsql.AppendLine("  as varchar(10))) as date) then @StartDate else cast((cast(DATEPART(MM,t.date) as varchar(10))+'-01-'+cast(datename(YYYY, t.date) as varchar(10))) as date) end and case when  EOMONTH(t.date)>@EndDate then @EndDate else EOMONTH(t.date) end)[Credit],  ");
                    // The closing balance takes all #ttt rows up to the same capped month end,
                    // including the carry-forward row. It equals the next month's opening balance.
                    strsql.AppendLine("  (select case when  sum(a.DebitInCC-a.CreditInCC)>0 then cast(cast(sum(a.DebitInCC-a.CreditInCC) as decimal(18,2)) as varchar(15))+' Dr' else cast(cast(abs(sum(a.DebitInCC-a.CreditInCC))  as decimal(18,2)) ");
                    strsql.AppendLine("  as varchar(15))+' Cr' end from #ttt a where a.date<= case when  EOMONTH(t.date)>@EndDate then @EndDate else EOMONTH(t.date) end)[Closing Balance] from #tt t  ");
                    strsql.AppendLine("  drop table #ttt  ");
                    strsql.AppendLine("  drop table #tt  ");
                }
                else if (ReportName == "Group By VNo Report")
                {
                    // The grouped-by-voucher layout starts #temp1 with a "Balance b/f" row dated
                    // FromDate, with rank 0 and blank descriptive columns.
                    strsql.AppendLine("\tselect ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,'Balance b/f'account,                 ");
                    // This row carries the net of all earlier entries in Balance but shows 0 in
                    // Debit and Credit, so it moves the running balance without adding to the
                    // period columns.
                    strsql.AppendLine("\t0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, \t\t\t    ");
                    strsql.AppendLine("\t''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    strsql.AppendLine("\t, 0 as [bodyserialno] into #temp1  from[10001_LedgerDetails] l \t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("\tinner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId \t\t\t\t\t\t\t\t");
                    strsql.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.Account = '" + Account + "' ");

                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }
                    strsql.AppendLine("union all ");
                    // In-range rows are grouped per date, voucher, branch, currency, instrument,
                    // remarks and narration, so one voucher can give several rows if those columns
                    // differ.
                    strsql.AppendLine("\tselect l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo],g.branch[Branch], g.Currency, l.Account account ");
                    strsql.AppendLine("\t,sum(isnull(l.debit, 0)) Debit,sum(isnull(l.credit, 0)) credit, sum(((isnull(l.debit, 0)) - (isnull(l.credit, 0)))) Balance\t");
                    strsql.AppendLine("\t, InstrumentNo, ''InstrumentDetails, l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord,\t\t\t\t\t\t");
                    // ROW_NUMBER runs after grouping and gives each group a unique rank. The order
                    // is date, then InDate (falling back to the ledger date), then TransType
                    // '210008' before other types, then the voucher text. The final running
                    // balance and row order follow this rank.
                    strsql.AppendLine("\tROW_NUMBER() over(order by l.date,isnull(t.InDate,l.date),(case when(t.TransType = '210008') then 0 else 2 end)\t\t\t\t\t");
                    strsql.AppendLine("\t,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))) as rnk \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("\t,case when(t.TransType = '210008') then 0 else 2 end[bodyserialno]\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("\tfrom[10001_LedgerDetails] l \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("\tinner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("\tinner join[10001_TransIDDetails] t on t.TransId = l.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
                    strsql.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.account = '" + Account + "' ");


                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }

                    // Ledger lines whose debit plus credit is zero are left out before grouping.
                    strsql.AppendLine(" and(l.debit + l.credit) <> 0 ");
                    strsql.AppendLine(" group by l.date,t.VSeries,t.VNumber, g.branch,t.InDate, g.Currency, l.Account,InstrumentNo,InstrumentDate, g.Remarks, l.Narration,t.TransType ");
                    strsql.AppendLine("  order by date,[bodyserialno] ");
                    // The running balance adds each row's Balance in rank order, starting from the
                    // b/f row at rank 0. Example: b/f 500, then a debit of 200, gives 700; a later
                    // credit of 1000 gives -300. Branch and Currency are shown through
                    // dbo.getnamebyid.
                    strsql.AppendLine("\tselect Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance]  ");
                    // The instrument date is formatted with style 105 (dd-mm-yyyy), but only when
                    // an instrument number is present.
                    strsql.AppendLine("\t,isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate] ");
                    strsql.AppendLine("\t,ISNULL(InstrumentDetails,'')[Instrument Details], isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk into #temp2 from #temp1 t\t\t   ");
                    // A positive balance shows as "700.00 Dr". Zero or negative shows its absolute
                    // value with " Cr", so -300 becomes "300.00 Cr" and 0 becomes "0.00 Cr".
                    strsql.AppendLine("\tselect Date,VNo, Branch,Currency,Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' \t\t\t\t   ");
                    strsql.AppendLine("\telse convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance],[Instrument No],  [InstrumentDate],[Instrument Details],  \t   ");
                    strsql.AppendLine("\t[Remarks],Narration from #temp2 order by rnk asc drop table #temp1 drop table #temp2 \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");

                }
                else if (FrmMainForm.lstFCDEnt.Find(delegate(Entities.FeatureConfigarationDetailEntity p) { return p.Id == 140002; }).Status || FrmMainForm.lstFCDEnt.Find(delegate(Entities.FeatureConfigarationDetailEntity p) { return p.Id == 140001; }).Status)
                {
                    // This layout is used when configuration entry 140002 or 140001 has Status
                    // set. List.Find returns null when no entry matches, so a missing entry throws
                    // here and the catch yields an empty DataSet. Rows are individual ledger
                    // lines, not groups, with Customer, Contra Account and Village columns.
                    strsql.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount,''[Village], ");
                    strsql.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    strsql.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    strsql.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    strsql.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strsql.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.Account = '" + Account + "' ");

                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }
                    strsql.AppendLine("union all ");
                    strsql.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account ");
                    // For the listed transaction types, Customer joins ProfitCenter with the name
                    // of Project. The first three types use ProfitCenter as stored, and the others
                    // use its dbo.GetNameById value. Other types, or a NULL result, give an empty
                    // string.
                    strsql.AppendLine("  ,case when  t.TransType  in ('240003','240001','240002','230006','230007','230013','230016','230017','230008','230009','230010','230011','230012') then isnull((case when  t.TransType  in ('240003','240001','240002') then l.ProfitCenter ");
                    strsql.AppendLine(" else dbo.GetNameById(l.ProfitCenter) end+'   '+dbo.GetNameById(l.Project)),'') else '' end  [Customer], dbo.getnamebyid(l.ContraAccount) contraAccount ");
                    // Village is filled only for the first three transaction types in the Customer
                    // list, from the name of CostCenter.
                    strsql.AppendLine(" ,case when  t.TransType  in ('240003','240001','240002') then dbo.GetNameById(l.CostCenter) else '' end [Village] ");
                    strsql.AppendLine(",isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    strsql.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    // Ranks lines by date, then TransType '210008' first, then voucher text, then
                    // contra account, so lines of one voucher stay together.
                    strsql.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk   ");
                    strsql.AppendLine(",case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno]  ");
                    strsql.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strsql.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    strsql.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.account = '" + Account + "' ");


                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }

                    // Only this layout applies the city filter. It keeps lines whose Project
                    // matches the MasterName of an address in the chosen cities.
                    if (sCity == false && City != "-1")
                    {
                        strsql.AppendLine("and l.Project in (select mad.MasterName from [10001_AddressInfoDetails] mad where mad.City in (" + City + "))");
                    }
                    strsql.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    // The running balance works as in the grouped layout: it starts from the b/f
                    // row at rank 0 and accumulates per ledger line in rank order.
                    strsql.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],[Village],  ");
                    strsql.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    strsql.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    strsql.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    strsql.AppendLine("into #temp2 ");
                    strsql.AppendLine("from #temp1 t  ");
                    strsql.AppendLine("select Date,VNo, Branch,Currency,Customer,[Contra Account],[Village],  ");
                    strsql.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    strsql.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    strsql.AppendLine("[Remarks],Narration from #temp2 ");
                    strsql.AppendLine("order by rnk asc ");
                    strsql.AppendLine("drop table #temp1 drop table #temp2 ");
                }
                else
                {
                    // This is the default statement layout. It differs from the previous one by an
                    // AccountNo column and no Village or city filter.
                    strsql.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,''[AccountNo],'Balance b/f' contraAccount, ");
                    strsql.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    strsql.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    strsql.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    strsql.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strsql.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.Account = '" + Account + "' ");

                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }
                    strsql.AppendLine("union all ");
                    // Customer is the name of Project and AccountNo is the name of ProfitCenter,
                    // for every transaction type.
                    strsql.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account,dbo.GetNameById(Project)Customer,dbo.GetNameById(ProfitCenter)[AccountNo], dbo.getnamebyid(l.ContraAccount) ");
                    strsql.AppendLine("contraAccount, isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    strsql.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    // Within a date, TransType '210008' ranks first, 'Bank Deposits' second and
                    // all others third, then lines sort by voucher text and contra account.
                    strsql.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  ");
                    strsql.AppendLine("(case when(t.TransType = 'Bank Deposits') then 1 else 2 end) end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk ");
                    // bodyserialno also puts 'Doctors Opening Balance' first. It only affects the
                    // ORDER BY of the INSERT, while the returned rows are ordered by rnk.
                    strsql.AppendLine(",case when(t.TransType = '210008' or t.TransType = 'Doctors Opening Balance') then 0 else (case when(t.TransType = 'Bank Deposits') ");
                    strsql.AppendLine("then 1 else 2 end) end[bodyserialno] ");
                    strsql.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strsql.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    strsql.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + ToDate.ToString("MM-dd-yyyy") + "' ");
                    strsql.AppendLine("and l.account = '" + Account + "' ");


                    if (Branch != "-1")
                    {
                        strsql.AppendLine(" and g.Branch in (" + Branch + ")");
                    }

                    if (SCurrency == false && Currency != "-1")
                    {
                        strsql.AppendLine("and g.Currency in (" + Currency + ")");
                    }

                    strsql.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    strsql.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,AccountNo,(ContraAccount) [Contra Account],  ");
                    strsql.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    strsql.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    strsql.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    strsql.AppendLine("into #temp2 ");
                    strsql.AppendLine("from #temp1 t  ");
                    strsql.AppendLine("select Date,VNo, Branch,Currency,Customer,AccountNo,[Contra Account],  ");
                    strsql.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    strsql.AppendLine(",[Instrument No],  [InstrumentDate],[Instrument Details],  ");
                    strsql.AppendLine("[Remarks],Narration from #temp2 ");
                    strsql.AppendLine("order by rnk asc ");
                    strsql.AppendLine("drop table #temp1 drop table #temp2  ");
                }

                // The batch ends with a single SELECT after the temp-table steps, and its result
                // is the table added to the DataSet.
                DataTable dt = objTC.GetDataTableUsingQry(strsql.ToString());
                dataSet.Tables.Add(dt);
            }
            catch (Exception ex)
            {
                // The exception is discarded, so on any failure the caller gets an empty DataSet
                // with no tables.
                ex.Message.ToString();
            }
            // On success the DataSet holds exactly one table, whose columns depend on the layout
            // chosen above.
            return dataSet;
        }

    }
}
