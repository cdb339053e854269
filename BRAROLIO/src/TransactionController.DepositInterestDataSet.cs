/*
 * Builds one SQL batch that works out deposit interest for a single account over a period and runs
 * it in one call. The batch reads the account's type codes (@DT, @SDT, @CT) and takes exactly one
 * of four branches. Each branch collects the account row, splits the period into calendar months,
 * and computes per-segment days and interest. It ends with two result sets: a one-row summary per
 * account, then the segment detail. The Individual flag is spliced into each branch as C# text and
 * decides whether the months start at the account's own next-calculation date or at dtFromDate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Returns two tables when a branch matches: Tables[0] is the summary with Int as the sum
        /// of rounded segment interest, and Tables[1] holds every segment row. SELECT ... INTO,
        /// DECLARE and variable-assigning SELECTs return no rows, so no other tables appear. If the
        /// account's type codes match no branch, the batch produces no result sets at all.
        /// </summary>
        public DataSet GetDepositDetailsForIC(bool Individual, string AccountNo, DateTime dtFromDate, DateTime dtToDate, string VSeries, string VNumber)
        {
            // Created up front so that both the normal path and the catch path return a DataSet.
            // On any exception the caller gets this empty DataSet with no tables.
            DataSet dsResult = new DataSet();
            try
            {
                StringBuilder strQry = new StringBuilder();
                // @TransId is the TransId found for the given VSeries/VNumber, or an empty string
                // when none matches. Rows carrying that TransId are left out of every
                // prior-calculation lookup and ledger sum below.
                strQry.AppendLine(" declare @AccountNo nvarchar(50)='" + EscapeSqlLiteral(AccountNo) + "' declare @TransId nvarchar(50)=isnull((select TransId from [10001_TransIDDetails] where VSeries='" + EscapeSqlLiteral(VSeries) + "' and VNumber='" + EscapeSqlLiteral(VNumber) + "'),'')");
                // The dates go in as month-first text. @FromDate is used only when Individual is
                // false, while @ToDate bounds every branch.
                strQry.AppendLine(" declare @FromDate date ='" + dtFromDate.ToString("MM-dd-yyyy") + "' ");
                strQry.AppendLine(" declare @ToDate date='" + dtToDate.ToString("MM-dd-yyyy") + "' ");

strQry.AppendLine(" DECLARE @StartDate  DATE,@EndDate DATE; ");

// Reads the deposit type, sub type and calculation codes from the account type linked to this
// account number. If the account is not found, all three stay NULL, every IF test below is false,
// and the batch returns nothing.
strQry.AppendLine(" declare @DT varchar(10),@SDT varchar(10),@CT varchar(10) ");strQry.AppendLine(" select @DT=ac.DepositType,@SDT=ac.SubLoanType,@CT=ac.Calculations from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
strQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
strQry.AppendLine(" join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId ");
strQry.AppendLine(" where a.AccountNo=@AccountNo ");
                // @LD is the Status of one fixed configuration row. Only @LD=0 turns on the
                // February leap-day deduction in the interest formulas. A missing row leaves @LD
                // NULL, so the deduction is off.
                strQry.AppendLine("   declare @LD int select @LD=Status from FeatureConfigarationDetails where id= 130028 ");

// The IF / ELSE IF chain is checked in order, so a combination listed here, such as @DT='6' with
// @SDT='2', never reaches the later branches even if a later condition would also fit.
strQry.AppendLine(" if((@DT='1'  and @SDT<>'1' )or @DT='4' or @DT='7'  or (@DT='3' and @CT<>'1') or (@DT='5' and @CT<>'1') or (@DT='6' and @SDT='2')) ");
strQry.AppendLine(" begin ");
// LLICD is the latest ToDate of an earlier interest calculation for this account and account type
// that ends before @ToDate. Without one, it is lastIntCalDate when the general-info Date differs
// from OpenDate, and AccountStartDate otherwise.
strQry.AppendLine(" 			select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId ) " );
// LICD is the first day still owed interest, which is the day after LLICD. In the fallback, LICD
// is lastIntCalDate plus one, or AccountStartDate itself for an account whose general-info Date
// equals its OpenDate.
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId ) " );
// For the type codes listed here, MaturityDate is replaced by @ToDate, so interest for those
// accounts runs to the end of the requested period. ROI is the sum of the base and citizen
// percentages.
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD] ,case when @DT in ('3','5','6')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
// ToAccountNo is '-1' both when there is no interest-payable row and when its AccountNo holds the
// text 'null'.
strQry.AppendLine(" 			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
// AddInt is non-zero only when a renewal row exists with AmountType other than 1, the account has
// no interest calculation rows at all, and the renewal account detail has AdditionalDaysInt > 0,
// IsTotal = 0 and IsMaturityDate = 1. A missing renewal row makes the comparison unknown, so the
// value falls to 0.
strQry.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic " );
strQry.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  " );
strQry.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
// #tt11 holds one row per matching deposit. The account must have an AccountStatusDetails row with
// Status 1; otherwise #tt11 is empty and every later table is empty too.
strQry.AppendLine(" 			into #tt11  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
strQry.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
strQry.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
strQry.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid  ");
strQry.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			 ");

                // When Individual is true, the month range starts at the account's own LICD. If
                // #tt11 is empty, that start is NULL, DATEDIFF yields NULL, and the month table
                // gets no rows.
                if (Individual)
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = (select min(LICD) from  #tt11 ) ,@EndDate   = @ToDate; ");
                }
                else
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = @FromDate ,@EndDate   = @ToDate; ");
                }

// Builds one row per calendar month from @StartDate to @EndDate. For month n, SD is that month's
// first day and EndDate is its last day. Example: a start on the 15th of month 1 and an end in
// month 3 give n = 0, 1, 2 and three months, the first running from day 1 to its month end.
strQry.AppendLine(" 			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
strQry.AppendLine(" 			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
// spt_values rows of type 'P' supply the running numbers. The DATEDIFF bound keeps only as many as
// the months spanned.
strQry.AppendLine(" 			into #tt12 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			 ");
// #tt13 turns ledger movements into a running balance per date. The SUM OVER ordered by date adds
// each day's net credit to all earlier ones. Example: an opening net of 1000 on LICD and +500 on a
// later day give balances 1000 and 1500.
strQry.AppendLine(" 			select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt13 from ( ");
strQry.AppendLine(" 			select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate  ");
// The first part collapses every ledger entry up to LICD into one opening row dated LICD. Without
// it, the running balance would start from zero.
strQry.AppendLine(" 			from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD  ");
strQry.AppendLine(" 			where  a.ProfitCenter=@AccountNo  and a.Date<@todate and a.transId<> @TransId group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ");
strQry.AppendLine(" 			union all ");
// The second part adds one row per ledger date after LICD. Because both Date < @ToDate and Date <=
// @ToDate apply, entries dated on @ToDate itself are left out.
strQry.AppendLine(" 			select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate  ");
strQry.AppendLine(" 			from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType  ");
strQry.AppendLine(" 			where  a.ProfitCenter=@AccountNo  and a.Date<@todate and a.transId<> @TransId and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa  ");
// Days for a segment. If the next row falls in another month, the segment runs to the month end
// (capped at @ToDate) inclusive. If the next row is in the same month, the segment runs up to that
// row's Date, without the +1. The first test also requires MaturityDate to reach the capped month
// end.
strQry.AppendLine(" 			select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
strQry.AppendLine(" 			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
// LEAD is ordered by Date within the account. A same-month next row means the balance changed
// inside the month. With no next row at all, the maturity date ends the segment.
strQry.AppendLine(" 			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))  ");
strQry.AppendLine(" 			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]  ");
strQry.AppendLine("  			, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  ");
// A month that starts with its own first-day row and is not split earns a fixed month. With
// Calculations=1 this is 30 days: 10000 at ROI 7.3 gives 10000*30*7.3/36500 = 60. With
// Calculations=3 it is a twelfth of a year: 10000*7.3/1200 = 60.83.
strQry.AppendLine("			then case when Calculations=1 then Balance*30*roi/36500 when Calculations=3 then Balance*roi/1200 ");
// Other calculation codes use actual days. The leap-day test builds 1 February of SD's year from
// DATEADD on day 0 and checks whether that month ends on the 29th. Example with @LD=0: a full leap
// February at 10000 and 7.3 counts 29-1 = 28 days, giving 56.
strQry.AppendLine("			else (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end  ");
strQry.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500    			 ");
strQry.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500     			 ");
// For the remaining rows, Calculations=1 spreads the 30-day monthly interest evenly over the
// month's days, less the leap day, then multiplies by the segment length. Example: 60 a month in a
// 30-day month over a 15-day segment gives 60/30*15 = 30.
strQry.AppendLine("			else case when Calculations=1 then ((Balance*30*roi/36500)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
strQry.AppendLine("			when Calculations=3 then ((Balance*roi/1200)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1) -case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
strQry.AppendLine("			else (Balance*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end end [Int]    ");
// The first source gives one row per account-month that overlaps LICD..MaturityDate. Date is the
// later of SD and LICD, and Balance is the running balance at the latest ledger date on or before
// SD or LICD.
strQry.AppendLine(" 			into #tt14 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
strQry.AppendLine(" 			(select t.Balance from #tt13 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt13 tt  ");
strQry.AppendLine(" 			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt11 a  ");
strQry.AppendLine(" 			join #tt12 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ");
strQry.AppendLine(" 			union all ");
// The second source adds a row for each ledger date strictly inside a month, other than LICD,
// carrying that date's balance. These rows split a month so each balance level earns interest only
// for its own days.
strQry.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt11 a  ");
strQry.AppendLine(" 			join #tt12 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate) ");
strQry.AppendLine(" 			join #tt13 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno ");
strQry.AppendLine(" 			 ) aa order by AccountNo,SD ");
// The summary groups every segment row of the account. Int is the sum of each segment's interest
// rounded to 2 places, so it can differ slightly from rounding the total once. Balance is taken
// from a row at the latest segment date.
strQry.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt14 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt14 tt where t.AccountNo=a.AccountNo))Balance  ");
strQry.AppendLine(" 			 ,sum(round(Int,2))[Int] ");
strQry.AppendLine(" 			 from #tt14 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint			 ");
// The full segment list becomes the second result set.
strQry.AppendLine(" 			 select * from #tt14 ");
// The temp tables are dropped here because the other branches use their own names and the
// connection may run this batch again.
strQry.AppendLine(" 			drop table #tt11 drop table #tt12 drop table #tt13 drop table #tt14 ");
strQry.AppendLine(" end ");
// This branch works the same way as the first, but Balance is the deposit's fixed Amount and no
// ledger is read. Each overlapping month therefore yields exactly one segment.
strQry.AppendLine(" else if(@DT='2')--//FDM ");
strQry.AppendLine(" begin ");
strQry.AppendLine(" 			select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId)" );
// Here an AmountType of '3' on the renewal row also makes LLICD and LICD fall back to
// lastIntCalDate, even when the general-info Date equals OpenDate.
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate OR rd.AmountType='3' then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId  and ig.ToDate<@todate and ic.transId<> @TransId)" );
// MaturityDate becomes @ToDate only when the account type is flagged IsCumulative. Otherwise the
// stored maturity caps the months joined below.
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate OR rd.AmountType='3' then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD] ,case when ac.IsCumulative=1 then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
strQry.AppendLine(" 			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
strQry.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic " );
strQry.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  " );
strQry.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt],b.Amount[Balance] ");
strQry.AppendLine(" 			into #tt21  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
strQry.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
strQry.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId  ");
strQry.AppendLine(" 			inner join[13001_depositdetails] dd on dd.transid = a.transid and dd.status = 1 ");
strQry.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo  ");
strQry.AppendLine(" 			left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid  ");
strQry.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			 ");

                if (Individual)
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = (select min(LICD) from  #tt21 ) ,@EndDate   = @ToDate; ");
                }
                else
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = @FromDate ,@EndDate   = @ToDate; ");
                }

strQry.AppendLine(" 			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
strQry.AppendLine(" 			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
strQry.AppendLine(" 			into #tt22 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			 ");

// The Days and Int formulas match the first branch. With one row per month, LEAD never finds a
// same-month row, so only the full-month and mid-month cases apply.
strQry.AppendLine(" 			Select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
strQry.AppendLine(" 			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
strQry.AppendLine(" 			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))  ");
strQry.AppendLine(" 			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]  ");
strQry.AppendLine("  			, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  ");
strQry.AppendLine("			then case when Calculations=1 then Balance*30*roi/36500 when Calculations=3 then Balance*roi/1200 ");
strQry.AppendLine("			else (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end  ");
strQry.AppendLine("			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*((DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500    			 ");
strQry.AppendLine("			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500     			 ");
strQry.AppendLine("			else case when Calculations=1 then ((Balance*30*roi/36500)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
strQry.AppendLine("			when Calculations=3 then ((Balance*roi/1200)/(DAY(EOMONTH(SD))-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ))*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1) -case when (DAY(Date)>1 or (DAY(Date)=1 and DAY(EOMONTH(Date))=DAY(enddate)) ) and @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end ) ");
strQry.AppendLine("			else (Balance*((DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)-case when @LD=0 and MONTH(sd)=2 and DAY(EOMONTH(DATEADD(DAY,31,DATEADD(YEAR,year(SD)-1900,0))))=29 then 1 else 0 end)*roi)/36500 end end [Int]    ");
// The month join uses the same overlap test as the first branch, without a ledger split or a
// balance lookup, because Balance already sits in #tt21.
strQry.AppendLine(" 			into #tt24 from ( ");
strQry.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] ");
strQry.AppendLine(" 			from #tt21 a  ");
strQry.AppendLine(" 			join #tt22 b on ( (b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ) aa order by AccountNo,SD ");
strQry.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt24 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt24 tt where t.AccountNo=a.AccountNo))Balance  ");
strQry.AppendLine(" 			 ,sum(round(Int,2))[Int] ");
strQry.AppendLine(" 			 from #tt24 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint ");
strQry.AppendLine(" 			select * from #tt24 ");
strQry.AppendLine(" 			drop table #tt21 drop table #tt22 drop table #tt24 ");
strQry.AppendLine(" end ");
// In this branch, interest for each month is based on the lowest balance seen in that month rather
// than on day-by-day segments.
strQry.AppendLine(" else if((@DT='3' or @DT='5' ) and @CT='1')--//SD ");
strQry.AppendLine(" begin   ");
strQry.AppendLine("            select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId ) " );
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId  and ig.ToDate<@todate and ic.transId<> @TransId ) " );
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD]  ,case when @DT in ('3','5')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI] ");
strQry.AppendLine(" 			,ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
strQry.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic " );
strQry.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  " );
strQry.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
strQry.AppendLine(" 			into #tt31  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
strQry.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
strQry.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
strQry.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid  ");
strQry.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo			 ");

                if (Individual)
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = (select min(LICD) from  #tt31 ) ,@EndDate   = @ToDate; ");
                }
                else
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = @FromDate ,@EndDate   = @ToDate; ");
                }
strQry.AppendLine(" 			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
strQry.AppendLine(" 			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
strQry.AppendLine(" 			into #tt32 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);	");

// The running balance is built exactly as in #tt13.
strQry.AppendLine(" 			select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt33 from ( ");
strQry.AppendLine(" 			select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate  ");
strQry.AppendLine(" 			from [10001_LedgerDetails]  a inner join #tt31 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD  ");
strQry.AppendLine(" 			where  a.ProfitCenter=@AccountNo and a.Date<@todate and a.transId<> @TransId  group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ");
strQry.AppendLine(" 			union all ");
strQry.AppendLine(" 			select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Credit-Debit)Credit,sum(Credit-Debit)Balance,b.LICD,b.MaturityDate  ");
strQry.AppendLine(" 			from [10001_LedgerDetails]  a inner join #tt31 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType  ");
strQry.AppendLine(" 			where  a.ProfitCenter=@AccountNo and a.Date<@todate and a.transId<> @TransId  and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa 			 ");

// Rows for each account-month, both the month start and the in-month ledger dates, are grouped
// back into one row. The MIN picks the month's lowest balance. Example: 1000 at month start and
// 1500 after a mid-month credit give 1000 for the whole month.
strQry.AppendLine(" 			select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,Calculations,ContraAccount,ToAccountNo,AddInt ");
strQry.AppendLine(" 			,startdate,sd,enddate,case when LICD> sd  then LICD else sd end[Date],min(Balance)Balance,DATEDIFF(D,case when LICD> sd  then LICD else sd end,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 [Days]  ");
// Interest is the minimum balance times the days from the later of LICD and SD to the month end
// capped at @ToDate, inclusive, times ROI over 36500. Calculations does not change this formula.
strQry.AppendLine(" 			,(min(Balance)*(DATEDIFF(D,case when LICD> sd  then LICD else sd end,(case when EndDate>@ToDate then @ToDate else EndDate end))+1)*roi)/36500[Int] ");
strQry.AppendLine(" 			into #tt34 from 			 ");
strQry.AppendLine(" 			(select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
strQry.AppendLine(" 			(select t.Balance from #tt33 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt33 tt  ");
strQry.AppendLine(" 			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt31 a  ");
strQry.AppendLine(" 			join #tt32 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ");
strQry.AppendLine(" 			union all ");
strQry.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt31 a  ");
strQry.AppendLine(" 			join #tt32 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate) ");
strQry.AppendLine(" 			join #tt33 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno ) aa  ");
strQry.AppendLine(" 			 group by  AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,Calculations,ContraAccount,ToAccountNo,AddInt ");
strQry.AppendLine(" 			,startdate,sd,enddate ");
strQry.AppendLine(" 			 order by AccountNo,SD ");
strQry.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt,(select t.Balance from #tt34 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt34 tt where t.AccountNo=a.AccountNo))Balance  ");
strQry.AppendLine(" 			 ,sum(round(Int,2))[Int] ");
strQry.AppendLine(" 			 from #tt34 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt			 ");
strQry.AppendLine(" 			 select * from #tt34 ");
strQry.AppendLine(" 			drop table #tt31 drop table #tt32 drop table #tt33 drop table #tt34   ");
strQry.AppendLine(" end ");
// This branch adds FYST and treats ledger entries of transaction type '230013' apart from all
// others when building the balance.
strQry.AppendLine(" else if((@DT='1' and @SDT='1') or(@DT='6' and( @SDT='3' or @SDT='1' )))--//TD ");
strQry.AppendLine(" begin ");
strQry.AppendLine("             select a.AccountNo,g.AccountId[AccountType],dd.MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId ) " );
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId and ig.ToDate<@todate and ic.transId<> @TransId ) " );
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then DATEADD(D,1, b.lastIntCalDate) else b.AccountStartDate end))[LICD]   ");
// FYST is the StartDate of the FinancialYearDetails row whose range contains the account's last
// interest calculation date. Unlike LLICD, that date ignores @ToDate and @TransId. If no year
// matches, FYST falls back to CompanyDetails.FromDate.
strQry.AppendLine(" 			,isnull((select StartDate from FinancialYearDetails where isnull((select max(ig.ToDate) from[13001_InterestCalculationDetails] " );
strQry.AppendLine(" 			 ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = a.AccountNo and ic.AccountType = g.AccountId) " );
strQry.AppendLine(" 			,(case when g.Date <> a.OpenDate then b.lastIntCalDate else b.AccountStartDate end)) between startdate and enddate),(select t.FromDate from CompanyDetails t))[FYST]			 " );
strQry.AppendLine(" 			,case when @DT in ('3','5','6')  then @ToDate else b.MaturityDate end MaturityDate,Percentage+CitizenPercentage[ROI],ac.Calculations,di.AccountType[ContraAccount],case when di.AccountNo='null' then '-1' else isnull(di.AccountNo,'-1') end[ToAccountNo] ");
strQry.AppendLine(" 			,(case when rd.AmountType<>1 then (case when (select count(*) from [13001_InterestCalculationDetails] ic " );
strQry.AppendLine(" 			where ic.AccountNo=a.AccountNo)>0 then 0 else (select (case when dr.AdditionalDaysInt>0  and dr.IsTotal=0 and IsMaturityDate=1 then dr.AdditionalDaysInt else 0 end )  " );
strQry.AppendLine(" 			from [13001_DepositRenewalAccountDetails] dr where dr.transid=a.transid) end ) else 0 end) [AddInt] ");
strQry.AppendLine(" 			into #tt61  from [13001_DepositGeneralDetails] a inner join [13001_DepositNumberDetails] b on a.TransId=b.TransId ");
strQry.AppendLine(" 			inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId join [10001_PercentageDetails] p on b.InterestRate=p.MasterId ");
strQry.AppendLine(" 			join [13001_AccountTypeDetails] ac on ac.MasterId=g.AccountId inner join[13001_depositdetails] dd on dd.transid = b.transid and dd.status = 1 ");
strQry.AppendLine(" 			left join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo left join [13001_DepositRenewalDetails] rd on rd.Transid=a.transid  ");
strQry.AppendLine(" 			left join[13001_DepositInterestPayableDetails] di on a.TransId = di.TransId where sa.Status= 1 and  a.AccountNo=@AccountNo	 ");
                if (Individual)
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = (select min(LICD) from  #tt61 ) ,@EndDate   = @ToDate; ");
                }
                else
                {
                    strQry.AppendLine(" 			SELECT   @StartDate = @FromDate ,@EndDate   = @ToDate; ");
                }
strQry.AppendLine(" 			SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)), ");
strQry.AppendLine(" 			DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate ");
strQry.AppendLine(" 			into #tt62 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			 ");
// The opening row sums all non-'230013' entries up to LICD into the balance at LICD. The Debit and
// Credit columns here are not used by the running SUM, which reads only balance.
strQry.AppendLine(" 			select Date,AccountNo,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt63 from (select b.licd date,b.AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk  ");
strQry.AppendLine(" 			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid  ");
strQry.AppendLine(" 			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType  ");
strQry.AppendLine(" 			where t.transtype<>'230013'  and a.Date<@todate and a.transId<> @TransId and  a.Date<=b.LICD   and  b.AccountNo=@AccountNo	 ");
strQry.AppendLine(" 			group by AccountNo, Account,b.LICD  ");
strQry.AppendLine(" 			union all  ");
// Entries of type '230013' count toward the LICD balance only if dated before the anchor moved
// forward by FullMonthsSeparation(anchor, LICD)/12 years. The anchor is OpenDate when @DT is 1,
// and FYST otherwise.
strQry.AppendLine(" 			select b.LICD date,b.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk  ");
strQry.AppendLine(" 			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid  ");
strQry.AppendLine(" 			inner join [13001_DepositGeneralDetails] c on  a.ProfitCenter = c.AccountNo ");
strQry.AppendLine(" 			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType  ");
strQry.AppendLine(" 			where t.transtype='230013'   and a.Date<@todate and a.transId<> @TransId and  b.AccountNo=@AccountNo	 and a.date<DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),b.LICD)/12,(case when @DT=1 then c.OpenDate else b.FYST end))  ");
strQry.AppendLine(" 			group by b.AccountNo, a.Account, b.LICD,(case when @DT=1 then c.OpenDate else b.FYST end) ");
strQry.AppendLine(" 			union all  ");
// Each non-'230013' entry after LICD and before @ToDate becomes its own row, so the running
// balance changes on its own date.
strQry.AppendLine(" 			select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk  ");
strQry.AppendLine(" 			from [10001_LedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid  ");
strQry.AppendLine(" 			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType ");
strQry.AppendLine(" 			where t.transtype<>'230013' and a.Date<@todate and a.transId<> @TransId  and  b.AccountNo=@AccountNo	  and  a.Date>b.LICD and a.Date<=@ToDate ");
strQry.AppendLine(" 			union all  ");
// Entries of type '230013' dated between the LICD-based and the @ToDate-based anchor dates are
// added as one row. That row is dated at the @ToDate-based anchor, or at LICD if that is later, so
// they affect the balance only from that point on.
strQry.AppendLine(" 			select case when( DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end))>cast( b.licd as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end)) else cast( b.licd as datetime) end date,a.ProfitCenter AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk  ");
strQry.AppendLine(" 			from [10001_LedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid  ");
strQry.AppendLine(" 			inner join [13001_DepositGeneralDetails] c on  a.ProfitCenter = c.AccountNo ");
strQry.AppendLine(" 			join #tt61 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType ");
strQry.AppendLine(" 			where t.transtype='230013'  and a.Date<@todate and a.transId<> @TransId  and  b.AccountNo=@AccountNo	 and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),b.LICD)/12,(case when @DT=1 then c.OpenDate else b.FYST end))  and DateAdd(YY,dbo.[FullMonthsSeparation]((case when @DT=1 then c.OpenDate else b.FYST end),@toDate)/12,(case when @DT=1 then c.OpenDate else b.FYST end))  ");
strQry.AppendLine(" 			group by a.ProfitCenter, a.Account ,c.opendate,b.LICD ,(case when @DT=1 then c.OpenDate else b.FYST end) ) aa  ");
strQry.AppendLine(" 			select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
strQry.AppendLine(" 			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1 ");
strQry.AppendLine(" 			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))  ");
strQry.AppendLine(" 			else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]  ");
// In this branch, the unsplit-month case also needs MaturityDate and @ToDate to reach the month's
// EndDate. It pays 30 days for Calculations=1 and actual days for any other code, with no leap-day
// deduction and no Calculations=3 case.
strQry.AppendLine(" 			, case when sd=date  and isnull(lead(SD) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end)<>SD and MaturityDate>=EndDate and EndDate<=@ToDate  then case when Calculations=1 then Balance*30*roi/36500 else (Balance*(DATEDIFF(D,Date,EndDate) +1)*roi)/36500 end  ");
strQry.AppendLine(" 			when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500 ");
strQry.AppendLine(" 			when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500  ");
strQry.AppendLine(" 			else(Balance*(DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)*roi)/36500 end [Int]  ");
strQry.AppendLine(" 			into #tt64 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] , ");
// Several #tt63 rows can share one date here because its parts are not merged by date, so MAX
// picks a single balance for that date.
strQry.AppendLine(" 			(select max(t.Balance) from #tt63 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt63 tt  ");
strQry.AppendLine(" 			where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt61 a  ");
strQry.AppendLine(" 			join #tt62 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate)) ");
strQry.AppendLine(" 			union all ");
strQry.AppendLine(" 			select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt61 a  ");
strQry.AppendLine(" 			join #tt62 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate) ");
strQry.AppendLine(" 			join #tt63 c on c.Date>b.SD and c.Date<b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno ");
strQry.AppendLine(" 			 ) aa order by AccountNo,SD			 ");
// The Balance subquery ties the latest date to the same account. Otherwise the summary is built
// exactly as in the first branch.
strQry.AppendLine(" 			 select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt,(select t.Balance from #tt64 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt64 tt where tt.AccountNo=a.AccountNo))Balance  ");
strQry.AppendLine(" 			 ,sum(round(Int,2))[Int] ");
strQry.AppendLine(" 			 from #tt64 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,AddInt ");
strQry.AppendLine(" 			 select * from #tt64 ");
strQry.AppendLine(" 			drop table #tt61 drop table #tt62 drop table #tt63 drop table #tt64 ");
strQry.AppendLine(" end ");

                // The whole batch runs as one text command through objTC.GetDataSetUsingQry, and
                // the DataSet it returns is passed back as is. The temp tables only exist within
                // this single execution.
                dsResult = objTC.GetDataSetUsingQry(strQry.ToString());
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query ends here, and the empty
                // DataSet created at the start is returned.
                return dsResult;
            }
            return dsResult;
        }


    }
}
