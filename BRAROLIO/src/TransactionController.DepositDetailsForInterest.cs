/*
 * Computes the interest due on one deposit account up to a single date and writes the results into
 * one row of a grid view. The method builds one T-SQL batch with the account number and date
 * embedded as literals. The batch reads the account's deposit type, sub type and calculation
 * setting and runs one of four branches. Each branch fills temp tables in a fixed order: account
 * details, the months from the next interest start to the date, running balances, then per-segment
 * interest. It returns a per-account summary followed by the segment rows, and only the first
 * summary row reaches the grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Dynamic;
using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using System.Net.Mail;
using System.Net.Mime;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;


namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// AccountNo picks the deposit and dtDate ends the interest period. i is the row handle in
        /// gview that receives the results. The batch is rebuilt and run once per call, so filling
        /// a grid of accounts costs one round trip per row.
        /// </summary>
        public string GetDepositDetailsForIC(string AccountNo, DateTime dtDate, GridControl grid, GridView gview, int i)
        {
            // The try covers both running the batch and writing the grid cells, so a failure in
            // either ends in the catch below.
            try
            {
                // Statement order inside the batch matters. Every branch uses the variables
                // declared before the IF chain, and each later temp table is built from the ones
                // created before it in the same branch.
                StringBuilder memberdetails = new StringBuilder();
                // Single quotes are doubled so the account number stays inside its T-SQL string
                // literal. A null account number becomes an empty literal.
                memberdetails.AppendLine(" declare @AccountNo nvarchar(50)='" + (AccountNo ?? "").Replace("'", "''") + "' ");
                // The date is written month first with dashes, so the server reads it under its
                // session date format as month-day-year.
                memberdetails.AppendLine(" declare @FromDate date ='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                // @ToDate ends every period. Each month's end is clamped to it, and in several
                // branches it also replaces the maturity date.
                memberdetails.AppendLine(" declare @ToDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");


                // @StartDate and @EndDate bound the month series. Each branch sets them from its
                // own account table just before building the months.
                memberdetails.AppendLine(" DECLARE @StartDate  DATE,@EndDate DATE; ");
                // @DT, @SDT and @CT hold the account type's deposit type, sub type and calculation
                // setting. They choose the branch below.
                memberdetails.AppendLine(" declare @DT varchar(10),@SDT varchar(10),@CT varchar(10) ");
                // If the account number matches no row, the three variables stay NULL. None of the
                // IF tests is then true, so the batch returns no result set at all.
                memberdetails.AppendLine(" select @DT=ac.DepositType,@SDT=ac.SubLoanType,@CT=ac.Calculations from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
                memberdetails.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
                memberdetails.AppendLine(" join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId ");
                memberdetails.AppendLine(" where a.AccountNo=@AccountNo ");
                // @LD is read from one feature row. Where the formulas test @LD=0, February of a
                // leap year is counted one day short.
                memberdetails.AppendLine("  declare @LD int select @LD=Status from FeatureConfigarationDetails where id= 130028 ");
                // The first branch covers deposit types 4 and 7, type 1 unless its sub type is 1,
                // types 3 and 5 unless the calculation setting is 1, and type 6 with sub type 2.
                // Its interest is worked out from ledger balances month by month.
                memberdetails.AppendLine(" if((@DT='1'  and @SDT<>'1' )or @DT='4' or @DT='7'  or (@DT='3' and @CT<>'1') or (@DT='5' and @CT<>'1') or (@DT='6' and @SDT='2')) ");
                memberdetails.AppendLine(" begin ");

                // LLICD is the last interest date already posted. It is the latest ToDate from the
                // interest-calculation history for this account and type, or, with no history,
                // lastIntCalDate when the general-info date differs from the open date, else the
                // account start date.
                memberdetails.AppendLine("			select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine("			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                // LICD is the first day still to be charged. Example: if the last posted period
                // ended on the 30th, LLICD is the 30th and LICD the 31st or the next 1st. With no
                // history and equal dates, LLICD and LICD are both the start date.
                memberdetails.AppendLine("			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine("			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                // For types 3, 5 and 6 the maturity date is replaced by @ToDate, so their interest
                // always runs to the requested date. ROI is the base percentage plus the citizen
                // percentage.
                memberdetails.AppendLine("			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD] ,case when @DT in ('3','5','6')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
                // ToAccountNo becomes '-1' both when there is no payable row and when the stored
                // account number is the text 'null'.
                memberdetails.AppendLine("			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
                // AddInt is non-zero only for a renewal whose AmountType is not 1, on an account
                // with no interest history, whose renewal-account row has positive
                // AdditionalDaysInt, IsTotal 0 and IsMaturityDate 1. Without a renewal row the
                // test is unknown, so AddInt is 0.
                memberdetails.AppendLine("			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic ");
                memberdetails.AppendLine("			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  ");
                memberdetails.AppendLine("			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
                // #tt11 holds one row per matching deposit record. It drives everything else in
                // this branch.
                memberdetails.AppendLine("			into #tt11  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
                memberdetails.AppendLine("			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
                memberdetails.AppendLine("			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
                memberdetails.AppendLine("			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid ");
                // The WHERE on sa.Status turns the left join into a requirement: accounts without
                // a status row of 1 give an empty #tt11, an empty summary and an exception when
                // the grid is filled.
                memberdetails.AppendLine("			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			");


                // @StartDate is the earliest LICD. If #tt11 is empty it is NULL, and the month
                // series below is empty too.
                memberdetails.AppendLine("			SELECT   @StartDate = (select min(LICD) from  #tt11 ) ,@EndDate   = @ToDate; ");
                // spt_values type 'P' supplies the numbers 0, 1, 2 and so on. Each number n gives
                // the month n months after @StartDate, with SD as its 1st and EndDate as its last
                // day. Example: start on the 15th of January, @ToDate on the 10th of March:
                // DATEDIFF is 2, so three rows, January through March.
                memberdetails.AppendLine("			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
                memberdetails.AppendLine("			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
                memberdetails.AppendLine("			into #tt12 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			");


                // #tt13 is the running balance per ledger date. The window sum adds each day's net
                // movement to everything before it, so Balance is the closing balance on that
                // Date.
                memberdetails.AppendLine("			select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt13 from ( ");
                memberdetails.AppendLine("			select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate 	 ");
                // The first part puts all ledger entries on or before LICD into one opening row
                // dated LICD. Example: 10000 credited before LICD gives one row of 10000 on LICD.
                memberdetails.AppendLine("			from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD 	 ");
                memberdetails.AppendLine("			where  a.ProfitCenter=@AccountNo group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations");
                memberdetails.AppendLine("			union all");
                // The second part gives one row per later ledger day up to @ToDate with that day's
                // net movement. The strict a.Date>b.LICD keeps it from counting the opening
                // entries twice.
                memberdetails.AppendLine("			select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate 	 ");
                memberdetails.AppendLine("			from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType 	 ");
                memberdetails.AppendLine("			where  a.ProfitCenter=@AccountNo and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa 	 ");

                // Days counts the days a segment covers. When a segment starts on the month's 1st,
                // the next row is in another month, and maturity reaches the clamped month end, it
                // runs from Date to the earlier of EndDate and @ToDate, inclusive.
                memberdetails.AppendLine("			select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                // A segment starting after the 1st, with the next row in another month, also runs
                // inclusive to the clamped month end.
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                // When the next row is in the same month, the segment stops the day before the
                // next row's Date, so no +1 is added: that day belongs to the next segment.
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate)) ");
                // The account's last row has no next row, so every lead comparison is unknown and
                // it falls to this else branch, running inclusive to the clamped month end.
                memberdetails.AppendLine("			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days] ");
                // Int uses the same case split as Days. For a whole month, Calculations 1 charges
                // a flat 30 days and Calculations 3 a twelfth of the yearly rate. Example: Balance
                // 10000 at ROI 7.3 gives 60.00 with 1 and 60.83 with 3.
                memberdetails.AppendLine(" ,case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  ");
                memberdetails.AppendLine("			then case when Calculations=1 then Balance*30*roi/36500 when Calculations=3 then Balance*roi/1200");
                // Other calculation settings use actual days. DATEADD(YEAR,year(SD)-1900,0) is 1
                // January of SD's year, 31 days later is 1 February, and a month end of day 29
                // marks a leap year. With @LD=0 that February loses a day. Example: 10000 at 7.3
                // gives 56.00 for 28 days, not 29.
                memberdetails.AppendLine("			else (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end ");//add 1 day reduce 29feb
                // A part month that starts after the 1st and runs to the clamped month end uses
                // actual days, less the same leap day under the same rule.
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500   			");
                // A segment ended by a later movement in the same month uses the exact day gap.
                // The leap rule is not applied here.
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500    			");
                // For the last or unmatched segment, Calculations 1 spreads the flat 30-day
                // interest over the month's actual length (leap day removed) and multiplies by the
                // days covered, up to the earlier of maturity and the clamped month end. Example:
                // 10000 at 7.3 from the 16th to the 31st of a 31-day month is 60/31*16, about
                // 30.97.
                memberdetails.AppendLine("			else case when Calculations=1 then ((Balance*30*roi/36500)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
                // Calculations 3 spreads the monthly twelfth the same way. With the numbers above
                // that is 60.83/31*16, about 31.40.
                memberdetails.AppendLine("			when Calculations=3 then ((Balance*roi/1200)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1) -case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
                // All other settings charge Balance times the actual days covered times ROI over
                // 36500.
                memberdetails.AppendLine("			else (Balance*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end end [Int]    ");
                // The first half of the union gives one row per account per month. Date is the
                // later of the month's 1st and LICD, so the first month starts at LICD.
                memberdetails.AppendLine(" 			into #tt14 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
                // Balance is the running balance on the latest #tt13 date not after the later of
                // the month's 1st and LICD, which is the balance carried into that month.
                memberdetails.AppendLine(" 			(select t.Balance from #tt13 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt13 tt ");
                memberdetails.AppendLine(" 			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt11 a ");
                // A month is paired with the account when its 1st falls between LICD and maturity,
                // or when LICD falls inside it. This also brings in the partial first month.
                memberdetails.AppendLine(" 			join #tt12 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate))");
                memberdetails.AppendLine(" 			union all");
                // The second half adds one row per ledger day inside a month, carrying that day's
                // running balance. Each such row opens a new segment, so a mid-month deposit
                // changes the rate base from that day.
                memberdetails.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt11 a ");
                memberdetails.AppendLine(" 			join #tt12 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate)");
                // Only days strictly between the month's 1st and last day count here, and LICD is
                // left out because the first half already starts a segment there. A movement on
                // the month's last day opens no segment of its own.
                memberdetails.AppendLine(" 			join #tt13 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno");
                memberdetails.AppendLine(" 			 ) aa order by AccountNo,SD");
                // The summary groups every segment of the account into one row. Balance is taken
                // from the segment with the latest Date in #tt14. This is the first result set,
                // read by the grid code below.
                memberdetails.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt14 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt14 tt where tt.AccountNo=a.AccountNo))Balance  ");
                // Each segment's interest is rounded to two places before summing, so the total
                // can differ by a few paise from rounding the unrounded sum.
                memberdetails.AppendLine(" 			 ,sum(round(Int,2))[Int]");
                memberdetails.AppendLine(" 			 from #tt14 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint			");
                // The second result set lists every segment with its Days and Int, giving the
                // breakdown behind the total.
                memberdetails.AppendLine(" 			 select * from #tt14");
                // The temp tables are dropped at the end of the branch. Each branch uses its own
                // table names, so only one set exists per run.
                memberdetails.AppendLine(" 			drop table #tt11 drop table #tt12 drop table #tt13 drop table #tt14");
                memberdetails.AppendLine(" end ");


                // This branch takes its balance from the deposit amount rather than the ledger, so
                // it has no running-balance table and no mid-month movement segments.
                memberdetails.AppendLine(" else if(@DT='2')--//FDM ");
                memberdetails.AppendLine(" begin ");
                memberdetails.AppendLine(" 			select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                // LLICD and LICD also fall back to lastIntCalDate when the renewal's AmountType is
                // '3', not only when the general-info date differs from the open date.
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate Or rd.AmountType='3' then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                // Cumulative account types use @ToDate as maturity, so interest runs to the
                // requested date. Others stop at the stored maturity date.
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate Or rd.AmountType='3' then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD] ,case when ac.IsCumulative=1 then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
                memberdetails.AppendLine(" 			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
                memberdetails.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic ");
                memberdetails.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0  and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  ");
                // Balance is fixed at the deposit amount for every month, so later ledger
                // movements do not change the interest.
                memberdetails.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt],b.Amount[Balance]");
                memberdetails.AppendLine(" 			into #tt21  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
                memberdetails.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
                memberdetails.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId ");
                memberdetails.AppendLine(" 			inner join[13001_depositdetails] dd on dd.transid = a.transid and dd.status = 1 ");
                memberdetails.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo ");
                memberdetails.AppendLine(" 			left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid ");
                memberdetails.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			");


                // The month series is built exactly as in the first branch, starting from the
                // earliest LICD in #tt21.
                memberdetails.AppendLine("			SELECT   @StartDate = (select min(LICD) from  #tt21 ) ,@EndDate   = @ToDate; ");
                memberdetails.AppendLine("			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
                memberdetails.AppendLine("			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
                memberdetails.AppendLine("			into #tt22 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			");



                // The Days and Int formulas repeat the first branch. Rows here differ only by
                // month, so each month forms a single segment and the last one falls to the else
                // case.
                memberdetails.AppendLine("			Select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate)) ");
                memberdetails.AppendLine("			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days] ");
                memberdetails.AppendLine(" ,case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  ");
                memberdetails.AppendLine("			then case when Calculations=1 then Balance*30*roi/36500 when Calculations=3 then Balance*roi/1200");
                memberdetails.AppendLine("			else (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end ");//add 1 day reduce 29feb
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500   			");
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500    			");
                memberdetails.AppendLine("			else case when Calculations=1 then ((Balance*30*roi/36500)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
                memberdetails.AppendLine("			when Calculations=3 then ((Balance*roi/1200)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1) -case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
                memberdetails.AppendLine("			else (Balance*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end end [Int]    ");
                // #tt24 takes one row per account and overlapping month. Date is the later of the
                // month's 1st and LICD.
                memberdetails.AppendLine(" 			into #tt24 from ( ");
                memberdetails.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] ");
                memberdetails.AppendLine(" 			from #tt21 a ");
                memberdetails.AppendLine(" 			join #tt22 b on ( (b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ) aa order by AccountNo,SD");
                // The summary and detail result sets have the same shape as in the first branch,
                // so the grid code reads them the same way.
                memberdetails.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt24 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt24 tt where tt.AccountNo=a.AccountNo))Balance  ");
                memberdetails.AppendLine(" 			 ,sum(round(Int,2))[Int]");
                memberdetails.AppendLine(" 			 from #tt24 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint");
                memberdetails.AppendLine(" 			select * from #tt24");
                // Only three temp tables exist in this branch because no running-balance table is
                // built.
                memberdetails.AppendLine(" 			drop table #tt21 drop table #tt22 drop table #tt24 ");
                memberdetails.AppendLine(" end ");

                // For deposit types 3 and 5 with calculation setting 1, interest is charged each
                // month on the lowest balance seen in that month.
                memberdetails.AppendLine(" else if((@DT='3' or @DT='5' ) and @CT='1')--//SD ");
                memberdetails.AppendLine(" begin   ");
                memberdetails.AppendLine("            select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                // Both types reaching this branch replace maturity with @ToDate, so every month up
                // to the requested date is charged.
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD]  ,case when @DT in ('3','5')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
                memberdetails.AppendLine(" 			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
                memberdetails.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic ");
                memberdetails.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  ");
                memberdetails.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
                memberdetails.AppendLine(" 			into #tt31  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
                memberdetails.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
                memberdetails.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
                memberdetails.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid ");
                memberdetails.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			");



                // The month series is built exactly as in the first branch, from the earliest LICD
                // in #tt31.
                memberdetails.AppendLine("			SELECT   @StartDate = (select min(LICD) from  #tt31 ) ,@EndDate   = @ToDate; ");
                memberdetails.AppendLine("			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
                memberdetails.AppendLine("			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
                memberdetails.AppendLine("			into #tt32 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);	");

                // #tt33 is built the same way as #tt13: an opening balance at LICD, then one row
                // per later ledger day, with a running sum.
                memberdetails.AppendLine("			select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt33 from ( ");
                memberdetails.AppendLine("			select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate 	 ");
                memberdetails.AppendLine("			from [10001_LedgerDetails]  a inner join #tt31 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD 	 ");
                memberdetails.AppendLine("			where  a.ProfitCenter=@AccountNo group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations");
                memberdetails.AppendLine("			union all");
                memberdetails.AppendLine("			select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate 	 ");
                memberdetails.AppendLine("			from [10001_LedgerDetails]  a inner join #tt31 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType 	 ");
                memberdetails.AppendLine("			where  a.ProfitCenter=@AccountNo and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa 	");

                // Rows are grouped per account and month. Each month keeps only its lowest balance
                // and one Days count, from the later of LICD and the 1st to the clamped month end,
                // inclusive.
                memberdetails.AppendLine("			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,Calculations,ContraAccount,ToAccountNo,AddInt ");
                memberdetails.AppendLine("			,startdate,sd,enddate,case when LICD> sd  then LICD else sd end[Date],min(Balance)Balance,DATEDIFF(D,case when LICD> sd  then LICD else sd end,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 [Days] ");
                // Example: a month opening at 10000 that rises to 15000 and later falls to 8000 is
                // charged on 8000. Over 31 days at 7.3 that is 8000*31*7.3/36500 = 49.60. No
                // flat-month or leap-day rule applies here.
                memberdetails.AppendLine("			,(min(Balance)*(DATEDIFF(D,case when LICD> sd  then LICD else sd end,(case when EndDate>@ToDate then @ToDate else EndDate end))+1)*roi)/36500[Int]");
                memberdetails.AppendLine("			into #tt34 from 			");
                // The inner union repeats the first branch's segment rows: month-start balances
                // and mid-month ledger days. They serve only as candidates for the monthly
                // minimum.
                memberdetails.AppendLine("			(select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
                memberdetails.AppendLine("			(select t.Balance from #tt33 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt33 tt  ");
                memberdetails.AppendLine("			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt31 a  ");
                memberdetails.AppendLine("			join #tt32 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ");
                memberdetails.AppendLine("			union all ");
                memberdetails.AppendLine("			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt31 a  ");
                memberdetails.AppendLine("			join #tt32 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate) ");
                memberdetails.AppendLine("			join #tt33 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno ) aa ");

                // Grouping by the month columns collapses all candidate balances of one month into
                // a single row.
                memberdetails.AppendLine("			 group by  AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,Calculations,ContraAccount,ToAccountNo,AddInt ");
                memberdetails.AppendLine("			 ,startdate,sd,enddate ");
                memberdetails.AppendLine("			 order by AccountNo,SD ");

                // The summary and detail result sets match the other branches. The detail now
                // holds one row per month.
                memberdetails.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt,(select t.Balance from #tt34 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt34 tt where tt.AccountNo=a.AccountNo))Balance  ");
                memberdetails.AppendLine(" 			 ,sum(round(Int,2))[Int]");
                memberdetails.AppendLine(" 			 from #tt34 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt			");
                memberdetails.AppendLine(" 			 select * from #tt34 ");
                // The branch drops its four temp tables before ending.
                memberdetails.AppendLine(" 			drop table #tt31 drop table #tt32 drop table #tt33 drop table #tt34  ");
                memberdetails.AppendLine(" end ");



                // This branch handles deposit type 1 with sub type 1 and type 6 with sub type 3 or
                // 1. Ledger entries of type 230013 are counted here only from yearly anniversary
                // points.
                memberdetails.AppendLine(" else if((@DT='1' and @SDT='1') or(@DT='6' and( @SDT='3' or @SDT='1' )))--//TD ");
                memberdetails.AppendLine(" begin ");
                memberdetails.AppendLine("             select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD]  ");
                // FYST is the start of the financial year that contains LLICD. If no financial
                // year contains it, the company's FromDate is used. It is the base date for type 6
                // anniversaries.
                memberdetails.AppendLine(" 			,isnull((select StartDate from FinancialYearDetails where isnull((select max(ig.ToDate) from[13001_InterestCalculationDetails] ");
                memberdetails.AppendLine(" 			 ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) ");
                memberdetails.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end)) between startdate and enddate),(select t.FromDate from CompanyDetails t))[FYST]			");
                // Type 6 replaces maturity with @ToDate, while type 1 keeps the stored maturity
                // date.
                memberdetails.AppendLine(" 			,case when @DT in ('3','5','6')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI],ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
                memberdetails.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic ");
                memberdetails.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  ");
                memberdetails.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
                memberdetails.AppendLine(" 			into #tt61  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
                memberdetails.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
                memberdetails.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
                memberdetails.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid ");
                memberdetails.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo	");




                memberdetails.AppendLine("			SELECT   @StartDate = (select min(LICD) from  #tt61 ) ,@EndDate   = @ToDate; ");
                memberdetails.AppendLine("			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
                memberdetails.AppendLine("			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
                memberdetails.AppendLine("			into #tt62 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			");

                // #tt63 unions four kinds of rows and sums Balance in date order. Rows sharing a
                // date all receive the total through that date, because the window's default frame
                // includes peers.
                memberdetails.AppendLine("			select Date,AccountNo,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt63 from (select b.licd date,b.AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                memberdetails.AppendLine("			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                memberdetails.AppendLine("			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType ");
                // Part one: every non-230013 entry up to LICD goes into one opening row on LICD.
                memberdetails.AppendLine("			where t.transtype<>'230013' and  a.Date<=b.LICD   and  b.AccountNo=@AccountNo	");
                memberdetails.AppendLine("			group by AccountNo, Account,b.LICD ");
                memberdetails.AppendLine("			union all ");
                // Part two: 230013 entries dated before the anniversary for LICD are added to the
                // opening row. The anniversary is the base date (open date for type 1, FYST
                // otherwise) plus the FullMonthsSeparation result divided by 12, in years.
                memberdetails.AppendLine("			select b.LICD date,b.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                memberdetails.AppendLine("			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                memberdetails.AppendLine("			inner join [13001_DepositGeneralDetails] c on  a.ProfitCenter = c.AccountNo");
                memberdetails.AppendLine("			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType ");
                memberdetails.AppendLine("			where t.transtype='230013'  and  b.AccountNo=@AccountNo	and a.date<DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),b.LICD)/12,(case when @DT=1 then c.OpenDate else b.FYST end)) ");
                memberdetails.AppendLine("			group by b.AccountNo, a.Account, b.LICD,(case when @DT=1 then c.OpenDate else b.FYST end)");
                memberdetails.AppendLine("			union all ");
                // Part three: each non-230013 entry after LICD up to @ToDate gets its own row, so
                // two entries on one day give two rows with the same running balance.
                memberdetails.AppendLine("			select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk ");
                memberdetails.AppendLine("			from [10001_LedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                memberdetails.AppendLine("			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType");
                memberdetails.AppendLine("			where t.transtype<>'230013' and  b.AccountNo=@AccountNo	  and  a.Date>b.LICD and a.Date<=@ToDate");
                memberdetails.AppendLine("			union all ");
                // Part four: 230013 entries between the LICD anniversary and the @ToDate
                // anniversary are summed and dated at the later of that second anniversary and
                // LICD. Their effect on the balance therefore starts only from then.
                memberdetails.AppendLine("			select case when( DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end))>cast( b.licd as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end)) else cast( b.licd as datetime) end date,a.ProfitCenter AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                memberdetails.AppendLine("			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                memberdetails.AppendLine("			inner join [13001_DepositGeneralDetails] c on  a.ProfitCenter = c.AccountNo");
                memberdetails.AppendLine("			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType");
                memberdetails.AppendLine("			where t.transtype='230013'  and  b.AccountNo=@AccountNo	and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),b.LICD)/12,(case when @DT=1 then c.OpenDate else b.FYST end))  and DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end)) ");
                memberdetails.AppendLine("			group by a.ProfitCenter, a.Account ,c.opendate,b.LICD ,(case when @DT=1 then c.OpenDate else b.FYST end) ) aa ");

                // The Days cases are the same as in the first branch.
                memberdetails.AppendLine("			select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1");
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate)) ");
                memberdetails.AppendLine("			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days] ");
                // Term-deposit interest has no leap-day rule. Only Calculations 1 gets the flat
                // 30-day month, and only when the segment starts on the 1st and both maturity and
                // the chosen date are on or after the unclamped month end. All other segments, including Calculations 3,
                // count actual days.
                memberdetails.AppendLine(" 			, case when sd=date  and isnull(lead(SD) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end)<>SD and MaturityDate>=EndDate and EndDate<=@ToDate  then case when Calculations=1 then Balance*30*roi/36500 else (Balance*(DATEDIFF(D,Date,EndDate) +1)*roi)/36500 end ");
                // A part month starting after the 1st runs inclusive to the clamped month end at
                // actual days, with no leap deduction.
                memberdetails.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500");
                // A segment ended by a same-month movement uses the exact gap to that movement's
                // date.
                memberdetails.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500 ");
                // The remaining segments, including the account's last, run inclusive to the
                // earlier of maturity and the clamped month end.
                memberdetails.AppendLine("			else(Balance*(DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)*roi)/36500 end [Int] ");
                memberdetails.AppendLine(" 			into #tt64 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
                // max() is needed because #tt63 can hold several rows for one date, all carrying
                // the same running balance. Without it the subquery could return more than one
                // value.
                memberdetails.AppendLine(" 			(select max(t.Balance) from #tt63 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt63 tt  ");
                memberdetails.AppendLine(" 			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt61 a  ");
                memberdetails.AppendLine(" 			join #tt62 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate))");
                memberdetails.AppendLine(" 			union all ");
                // As in the first branch, each ledger date strictly inside a month, other than
                // LICD, opens a segment with its running balance.
                memberdetails.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt61 a  ");
                memberdetails.AppendLine(" 			join #tt62 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate) ");
                memberdetails.AppendLine(" 			join #tt63 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno");
                memberdetails.AppendLine(" 			 ) aa order by AccountNo,SD			");

                // The summary takes the latest segment's balance and the sum of rounded segment
                // interest, in the same shape as the other branches.
                memberdetails.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt,(select t.Balance from #tt64 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt64 tt where tt.AccountNo=a.AccountNo))Balance  ");
                memberdetails.AppendLine(" 			 ,sum(round(Int,2))[Int]");
                memberdetails.AppendLine(" 			 from #tt64 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt");
                memberdetails.AppendLine(" 			 select * from #tt64 ");
                // The four TD temp tables are dropped at the end of the branch.
                memberdetails.AppendLine(" 			drop table #tt61 drop table #tt62 drop table #tt63 drop table #tt64 ");
                memberdetails.AppendLine(" end ");

                // The whole batch goes through objTC.GetDataSetUsingQry as one string. Its first
                // table is the summary and its second the segment detail.
                DataSet dsDepositInterest = objTC.GetDataSetUsingQry(memberdetails.ToString());

                // The count test catches runs where no branch matched, which return no tables. A
                // summary table with no rows is not caught here: Rows[0] then throws and the catch
                // returns.
                if (dsDepositInterest.Tables.Count > 0)
                {

                    // Column C gets the member name. The LICD column receives LLICD, the last
                    // posted interest date, not the next start date.
                    gview.SetRowCellValue(i, "C", dsDepositInterest.Tables[0].Rows[0]["MemberName"]);
                    gview.SetRowCellValue(i, "ROI", dsDepositInterest.Tables[0].Rows[0]["ROI"]);
                    gview.SetRowCellValue(i, "LICD", dsDepositInterest.Tables[0].Rows[0]["LLICD"]);
                    // Only the first amount slot, A1, and the first interest slot, I1, carry
                    // results. All other numbered slots are reset to decimal zero, so figures left
                    // from an earlier fill of the same row are cleared.
                    gview.SetRowCellValue(i, "A1", dsDepositInterest.Tables[0].Rows[0]["Balance"]);
                    gview.SetRowCellValue(i, "A2", 0.00m);
                    gview.SetRowCellValue(i, "A3", 0.00m);
                    gview.SetRowCellValue(i, "A4", 0.00m);
                    gview.SetRowCellValue(i, "A5", 0.00m);
                    gview.SetRowCellValue(i, "A6", 0.00m);
                    gview.SetRowCellValue(i, "A7", 0.00m);
                    gview.SetRowCellValue(i, "A8", 0.00m);
                    gview.SetRowCellValue(i, "A9", 0.00m);
                    gview.SetRowCellValue(i, "A10", 0.00m);
                    gview.SetRowCellValue(i, "A11", 0.00m);
                    gview.SetRowCellValue(i, "A12", 0.00m);
                    // I1 is the rounded sum of segment interest for the whole period from LICD to
                    // dtDate.
                    gview.SetRowCellValue(i, "I1", dsDepositInterest.Tables[0].Rows[0]["Int"]);
                    gview.SetRowCellValue(i, "I2", 0.00m);
                    gview.SetRowCellValue(i, "I3", 0.00m);
                    gview.SetRowCellValue(i, "I4", 0.00m);
                    gview.SetRowCellValue(i, "I5", 0.00m);
                    gview.SetRowCellValue(i, "I6", 0.00m);
                    gview.SetRowCellValue(i, "I7", 0.00m);
                    gview.SetRowCellValue(i, "I8", 0.00m);
                    gview.SetRowCellValue(i, "I9", 0.00m);
                    gview.SetRowCellValue(i, "I10", 0.00m);
                    gview.SetRowCellValue(i, "I11", 0.00m);
                    gview.SetRowCellValue(i, "I12", 0.00m);
                    // AddInt can be NULL when no renewal-account row was found, and it is passed
                    // to the cell as returned.
                    gview.SetRowCellValue(i, "Addint", dsDepositInterest.Tables[0].Rows[0]["AddInt"]);
                    gview.SetRowCellValue(i, "CAcc", dsDepositInterest.Tables[0].Rows[0]["ContraAccount"]);
                    gview.SetRowCellValue(i, "TANo", dsDepositInterest.Tables[0].Rows[0]["ToAccountNo"]);
                    gview.SetRowCellValue(i, "DS", 0);
                    // Each call stores a fresh GUID, so refilling the same row gives it a new
                    // RowId.
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                }

            }
            catch (Exception ex)
            {
                // Any failure, whether SQL, an empty summary or a missing column, ends here. Cells
                // written before the failure keep their new values.
                return "-1";
            }
            // The successful path returns the same "-1" as the failure path.
            return "-1";
        }

    }

}
