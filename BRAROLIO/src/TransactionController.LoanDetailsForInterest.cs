/*
 * Works out simple interest on one loan account up to a cutoff date by building one T-SQL batch
 * and running it through objTC.GetDataSetUsingQry. The batch puts the account's position into temp
 * tables: #tt11 holds the last calculated date, the next start date and the rate; #tt12 holds one
 * row per calendar month; #tt13 holds running ledger balances; #tt14 holds interest per balance
 * stretch. It then returns a per-account summary followed by the #tt14 detail rows. The first
 * method writes the summary's first row into one grid row, and the second returns the whole
 * DataSet.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        public string GetLoanDetailsForIC(string AccountNo, DateTime dtDate, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview, int i)
        {
            try
            {
                StringBuilder sQry = new StringBuilder();
                // Doubling each single quote keeps the account number inside its SQL string
                // literal, and a null AccountNo becomes an empty string. @Period starts at 1 and
                // is replaced by the account type's Period when the lookup below finds a row.
                sQry.AppendLine(" declare @AccountNo nvarchar(50)='" + (AccountNo ?? "").Replace("'", "''") + "' declare @Period int=1  ");
                // The date goes into the SQL text as a quoted MM-dd-yyyy literal. Both bounds use
                // the same date, so the window runs from the last interest date through dtDate.
                sQry.AppendLine(" declare @FromDate date ='" + dtDate.ToString("MM-dd-yyyy") + "'   ");
                sQry.AppendLine(" declare @ToDate date='" + dtDate.ToString("MM-dd-yyyy") + "'   ");
                sQry.AppendLine(" DECLARE @StartDate  DATE,@EndDate DATE; ");
                sQry.AppendLine(" declare @DT varchar(10),@SDT varchar(10),@CT varchar(10)   ");
                // Reads the account type's settings into variables. @DT is used later to force
                // DayStatus to 0, and @Period sets the month span that DayStatus compares against.
                // If the account has no loan row, the variables keep their earlier values.
                sQry.AppendLine(" select @DT=ac.DepositType,@SDT=ac.SubLoanType,@CT=ac.Calculations,@Period=ac.Period   ");
                sQry.AppendLine(" from  [13001_LoanGeneralDetails] b join [13001_AccountTypeDetails] ac  on ac.MasterId = b.loantype  where  b.AccountNo=@AccountNo   ");
                // LLICD is the latest ToDate of any earlier interest calculation for this account
                // and type. When there is none, it is the opening row's lastIntCalDate if the
                // general-info date differs from the loan date, and otherwise the loan date.
                sQry.AppendLine(" select b.AccountNo,b.LoanType [AccountType],a.AccountId MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails]    ");
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType)    ");
                // LICD is the first day still owed interest, which is the day after LLICD. One
                // case differs: when there is no earlier calculation and the dates match, LICD is
                // the loan date itself, so interest is counted from that day.
                sQry.AppendLine(" ,(case when a.Date <> b.LoanDate then c.lastIntCalDate else b.LoanDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType)    ");
                // MaturityDate is set to the cutoff rather than to a stored maturity, so every
                // later "capped at maturity" test in the batch caps at @ToDate.
                sQry.AppendLine(" ,(case when a.Date <> b.loanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))[LICD] , @ToDate MaturityDate, ");
                // ROI is the loan's base percentage. For account types with Calculations 7, it
                // adds a slab percentage. The slab is the one whose FromDays..ToDays range holds
                // the loan's age in days at @ToDate, taken from the latest WEF on or before
                // @ToDate for that slab. If no slab matches, 0 is added.
                sQry.AppendLine(" d.Percentage +(case when at.Calculations=7 then  isnull((select pp.Percentage from [13001_InterestRateDetails] rr inner join  [10001_PercentageDetails] pp on rr.InterestRate=pp.MasterId ");
                sQry.AppendLine(" where   datediff(D, b.LoanDate,@ToDate) between rr.FromDays and rr.ToDays  ");
                sQry.AppendLine(" and rr.MasterId=b.loantype and rr.wef=(select max(rrr.wef) from [13001_InterestRateDetails] rrr where rrr.WEF<=@ToDate and rrr.MasterId=rr.MasterId  ");
                sQry.AppendLine(" and rr.FromDays=rrr.FromDays and rr.ToDays=rrr.ToDays)),0) else 0 end )[ROI]  ,at.Calculations,'-1'[ContraAccount],'-1'[ToAccountNo]  ,0 [AddInt]   ");
                sQry.AppendLine(" into #tt11  from [10001_GeneralInfoDetails] a inner join[13001_LoanGeneralDetails] b on a.TransId = b.TransId   ");
                sQry.AppendLine(" left join[13001_LoanOpeningDetails] c on a.TransId = c.TransId inner join[10001_PercentageDetails] d on d.MasterId = b.InterestRate  ");
                sQry.AppendLine(" inner join [13001_AccountStatusDetails] sa on b.AccountNo= sa.AccountNo inner join[13001_AccountTypeDetails] at on at.MasterId = b.loantype    ");
                // Only accounts with status 1 are kept.
                sQry.AppendLine(" where sa.Status= 1 and  b.AccountNo=@AccountNo  ");
                // Also drops the account when its next interest day (LICD, derived the same way as
                // above) falls after @ToDate. A row is therefore kept only when at least one day
                // is uncalculated.
                sQry.AppendLine(" and isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType)    ");
                sQry.AppendLine(" ,(case when a.Date <> b.LoanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))<=@ToDate  ");
                // When #tt11 is empty, @StartDate is NULL. The month generator below then yields
                // no rows and no summary row is produced.
                sQry.AppendLine(" SELECT   @StartDate = (select min(LICD) from  #tt11 )  ,@EndDate   = @ToDate;   ");
                // Builds one row per month from @StartDate's month to @ToDate's month. Each row
                // has SD, the first of the month, and EndDate, the month's last day. Example: a
                // start on the 15th and a cutoff two months later give numbers 0, 1 and 2, so
                // three month rows.
                sQry.AppendLine(" SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)),   ");
                sQry.AppendLine(" DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate   ");
                sQry.AppendLine(" into #tt12 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			   ");
                // #tt13 holds the balance after each ledger date. Its first row, dated LICD, nets
                // all Debit minus Credit on or before LICD. Each later ledger date up to @ToDate
                // adds one row of that day's net. The windowed sum turns these nets into running
                // balances; for example, an opening 1000 and a later 500 debit give 1000 and 1500.
                sQry.AppendLine(" select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt13 from (   ");
                sQry.AppendLine(" select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                sQry.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD  ");
                sQry.AppendLine(" where  a.ProfitCenter=@AccountNo group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations   ");
                sQry.AppendLine(" union all   ");
                sQry.AppendLine(" select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                sQry.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType    ");
                sQry.AppendLine(" where  a.ProfitCenter=@AccountNo and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa    ");
                // Days for each #tt14 row: a stretch whose next row falls in another month, or
                // which has no next row, runs to the period end inclusive. The period end is
                // EndDate capped at @ToDate. A stretch whose next row shares the month runs to the
                // next row's Date exclusive. A NULL lead fails every comparison, so the last row
                // falls to the else branch.
                sQry.AppendLine(" select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                sQry.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                sQry.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))    ");
                sQry.AppendLine(" else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]    ");
                // Interest is Balance × days × ROI / 36500, simple interest on a 365-day year with
                // ROI as a percentage. Example: 10000 at 12 for 31 days gives 101.92 after
                // rounding. When the row starts a month and runs to its end, Calculations 2
                // charges a flat 30 days, so the same balance gives 98.63.
                sQry.AppendLine(" , case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end) then case when Calculations=2 then Balance*30*roi/36500 else (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500 end    ");
                sQry.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500   ");
                sQry.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500    ");
                sQry.AppendLine(" else(Balance*(DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)*roi)/36500 end [Int]    ");
                // The first half of the union gives one row per month overlapping the account's
                // period. Its Date is the later of SD and LICD. Its Balance is the #tt13 balance
                // at the latest date on or before SD or LICD, which is the balance carried into
                // that month.
                sQry.AppendLine(" into #tt14 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] ,   ");
                sQry.AppendLine(" (select t.Balance from #tt13 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt13 tt    ");
                sQry.AppendLine(" where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt11 a    ");
                sQry.AppendLine(" join #tt12 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate))   ");
                sQry.AppendLine(" union all   ");
                // The second half adds a row for each ledger date strictly inside a month,
                // excluding LICD, carrying that date's running balance. These rows split the month
                // into the stretches priced above.
                sQry.AppendLine(" select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt11 a    ");
                sQry.AppendLine(" join #tt12 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate)   ");
                sQry.AppendLine(" join #tt13 c on c.Date>b.SD and c.Date<=b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno   ");
                sQry.AppendLine(" ) aa order by AccountNo,SD   ");
                // The summary has one row per account. Its Balance is taken from the #tt14 row at
                // the latest Date in #tt14. Fields such as ContraAccount "-1", ToAccountNo "-1"
                // and AddInt 0 are constants from #tt11.
                sQry.AppendLine(" select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt14 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt14 tt where t.AccountNo=a.AccountNo))Balance    ");
                // Int rounds each stretch to two places before summing. DayStatus is 1 when more
                // days have passed since LICD than the @Period months before @ToDate span; with
                // @Period 1 after a 30-day month, 45 days gives 1. A DepositType of '3' always
                // gives 0.
                sQry.AppendLine(" ,sum(round(Int,2))[Int],case when @DT='3' then 0 when DATEDIFF(D,LICD,@ToDate)>DATEDIFF(D,DATEADD(M,-@Period,@ToDate),@ToDate) then 1 else 0 end[DayStatus]   ");
                sQry.AppendLine(" from #tt14 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint	 ");
                // Sorts account names naturally. A leading letter is kept and the rest is
                // left-padded to 9 characters; otherwise the whole name is padded to 10. So "A12"
                // sorts as "A000000012" and "345" as "0000000345".
                sQry.AppendLine(" order by case when left(AccountN,1) like '%[A-Za-z]%' then left(AccountN,1) + right('0000000000'  + substring(AccountN,2, len(AccountN) - 1), 9) else right('0000000000' + AccountN, 10) end		   ");
                // The second result set is every #tt14 row, which shows how each month's interest
                // was built. The temp tables are then dropped so the batch can run again on the
                // same connection.
                sQry.AppendLine(" select * from #tt14   ");
                sQry.AppendLine(" drop table #tt11 drop table #tt12 drop table #tt13 drop table #tt14   ");

                DataSet ds = objTC.GetDataSetUsingQry(sQry.ToString());

                // Only the first summary row is used. If the account was filtered out, table 0 has
                // no rows, Rows[0] throws, and the catch returns "-1" with the grid row left
                // untouched.
                if (ds.Tables.Count > 0)
                {
                    gview.SetRowCellValue(i, "C", ds.Tables[0].Rows[0]["MemberName"]);
                    gview.SetRowCellValue(i, "ROI", ds.Tables[0].Rows[0]["ROI"]);
                    // The grid's LICD column gets LLICD, the last date already calculated, not the
                    // next day to calculate.
                    gview.SetRowCellValue(i, "LICD", ds.Tables[0].Rows[0]["LLICD"]);
                    gview.SetRowCellValue(i, "A1", ds.Tables[0].Rows[0]["Balance"]);
                    gview.SetRowCellValue(i, "A2", decimal.Zero);
                    gview.SetRowCellValue(i, "A3", decimal.Zero);
                    gview.SetRowCellValue(i, "A4", decimal.Zero);
                    gview.SetRowCellValue(i, "A5", decimal.Zero);
                    gview.SetRowCellValue(i, "A6", decimal.Zero);
                    gview.SetRowCellValue(i, "A7", decimal.Zero);
                    gview.SetRowCellValue(i, "A8", decimal.Zero);
                    gview.SetRowCellValue(i, "A9", decimal.Zero);
                    gview.SetRowCellValue(i, "A10", decimal.Zero);
                    gview.SetRowCellValue(i, "A11", decimal.Zero);
                    gview.SetRowCellValue(i, "A12", decimal.Zero);
                    gview.SetRowCellValue(i, "I1", ds.Tables[0].Rows[0]["Int"]);
                    gview.SetRowCellValue(i, "I2", decimal.Zero);
                    gview.SetRowCellValue(i, "I3", decimal.Zero);
                    gview.SetRowCellValue(i, "I4", decimal.Zero);
                    gview.SetRowCellValue(i, "I5", decimal.Zero);
                    gview.SetRowCellValue(i, "I6", decimal.Zero);
                    gview.SetRowCellValue(i, "I7", decimal.Zero);
                    gview.SetRowCellValue(i, "I8", decimal.Zero);
                    gview.SetRowCellValue(i, "I9", decimal.Zero);
                    gview.SetRowCellValue(i, "I10", decimal.Zero);
                    gview.SetRowCellValue(i, "I11", decimal.Zero);
                    gview.SetRowCellValue(i, "I12", decimal.Zero);
                    gview.SetRowCellValue(i, "Addint", ds.Tables[0].Rows[0]["AddInt"]);
                    gview.SetRowCellValue(i, "CAcc", ds.Tables[0].Rows[0]["ContraAccount"]);
                    gview.SetRowCellValue(i, "TANo", ds.Tables[0].Rows[0]["ToAccountNo"]);
                    gview.SetRowCellValue(i, "DS", ds.Tables[0].Rows[0]["DayStatus"]);
                    // Each call gives the row a new GUID, so recalculating the same row changes
                    // its RowId.
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                }
            }
            catch (Exception) { return "-1"; }
            // Reached after a successful fill as well as after a missing table, so the result is
            // the same in both cases.
            return "-1";
        }

        /// <summary>
        /// Runs the same interest batch for a date range and returns the DataSet. It ignores
        /// interest calculations and ledger entries of the voucher named by VS and VN, so a saved
        /// voucher can be recalculated without counting itself. When indiudal is true, the months
        /// start at the account's LICD instead of dtFromDate.
        /// </summary>
        public DataSet GetLoanDetailsForIC(bool indiudal, string AccountNo, DateTime dtFromDate, DateTime dtToDate,string VS,string VN)
        {
            // Created before the try, so a failure returns this empty DataSet rather than null.
            DataSet ds = new DataSet();
            try
            {
                StringBuilder sQry = new StringBuilder();
                // @TransId is the transaction id of series VS and number VN. It becomes an empty
                // string when no such voucher exists, and then the "<> @TransId" filters below
                // exclude nothing real.
                sQry.AppendLine(" declare @AccountNo nvarchar(50)='" + (AccountNo ?? "").Replace("'", "''") + "' declare @Period int=1  declare @TransId nvarchar(50)=isnull((select TransId from [10001_TransIDDetails] where VSeries='" + (VS ?? "").Replace("'", "''") + "' and VNumber='" + (VN ?? "").Replace("'", "''") + "'),'') ");
                sQry.AppendLine(" declare @FromDate date ='" + dtFromDate.ToString("MM-dd-yyyy") + "'   ");
                sQry.AppendLine(" declare @ToDate date='" + dtToDate.ToString("MM-dd-yyyy") + "'   ");
                sQry.AppendLine(" DECLARE @StartDate  DATE,@EndDate DATE; ");
                sQry.AppendLine(" declare @DT varchar(10),@SDT varchar(10),@CT varchar(10)   ");
                sQry.AppendLine(" select @DT=ac.DepositType,@SDT=ac.SubLoanType,@CT=ac.Calculations,@Period=ac.Period   ");
                sQry.AppendLine(" from  [13001_LoanGeneralDetails] b join [13001_AccountTypeDetails] ac  on ac.MasterId = b.loantype  where  b.AccountNo=@AccountNo   ");
                sQry.AppendLine(" select b.AccountNo,b.LoanType [AccountType],a.AccountId MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails]    ");
                // Earlier calculations count only if they end before @ToDate and do not belong to
                // this voucher. As a result, a calculation already saved up to @ToDate does not
                // push LLICD forward.
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType  and ig.ToDate<@todate and ic.transId<> @TransId )    ");
                sQry.AppendLine(" ,(case when a.Date <> b.LoanDate then c.lastIntCalDate else b.LoanDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType  and ig.ToDate<@todate and ic.transId<> @TransId )    ");
                sQry.AppendLine(" ,(case when a.Date <> b.loanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))[LICD] , @ToDate MaturityDate, ");
                sQry.AppendLine(" d.Percentage +(case when at.Calculations=7 then  isnull((select pp.Percentage from [13001_InterestRateDetails] rr inner join  [10001_PercentageDetails] pp on rr.InterestRate=pp.MasterId ");
                sQry.AppendLine(" where   datediff(D, b.LoanDate,@ToDate) between rr.FromDays and rr.ToDays  ");
                sQry.AppendLine(" and rr.MasterId=b.loantype and rr.wef=(select max(rrr.wef) from [13001_InterestRateDetails] rrr where rrr.WEF<=@ToDate and rrr.MasterId=rr.MasterId  ");
                sQry.AppendLine(" and rr.FromDays=rrr.FromDays and rr.ToDays=rrr.ToDays)),0) else 0 end )[ROI]  ,at.Calculations,'-1'[ContraAccount],'-1'[ToAccountNo]  ,0 [AddInt]   ");
                sQry.AppendLine(" into #tt11  from [10001_GeneralInfoDetails] a inner join[13001_LoanGeneralDetails] b on a.TransId = b.TransId   ");
                sQry.AppendLine(" left join[13001_LoanOpeningDetails] c on a.TransId = c.TransId inner join[10001_PercentageDetails] d on d.MasterId = b.InterestRate  ");
                sQry.AppendLine(" inner join [13001_AccountStatusDetails] sa on b.AccountNo= sa.AccountNo inner join[13001_AccountTypeDetails] at on at.MasterId = b.loantype    ");
                sQry.AppendLine(" where sa.Status= 1 and  b.AccountNo=@AccountNo  ");
                sQry.AppendLine(" and isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                // This filter excludes the voucher but has no ToDate limit, so any other
                // calculation already reaching @ToDate makes LICD pass the cutoff and drops the
                // account.
                sQry.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType  and ic.transId<> @TransId )    ");
                sQry.AppendLine(" ,(case when a.Date <> b.LoanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))<=@ToDate  ");
                // The flag chooses where the month list begins, and the rest of the batch does not
                // change.
                if (indiudal)
                {
                    sQry.AppendLine(" SELECT   @StartDate = (select min(LICD) from  #tt11 )  ,@EndDate   = @ToDate;   ");
                }
                else
                {
                    // For a range run, months start at dtFromDate's month. A LICD earlier than
                    // that gets no month rows before it in #tt12.
                    sQry.AppendLine(" SELECT   @StartDate = @FromDate  ,@EndDate   = @ToDate;   ");
                }
                sQry.AppendLine(" SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)),   ");
                sQry.AppendLine(" DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate   ");
                sQry.AppendLine(" into #tt12 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			   ");
                sQry.AppendLine(" select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt13 from (   ");
                sQry.AppendLine(" select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                sQry.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD  ");
                // Ledger rows dated on @ToDate itself, and rows of this voucher, are left out of
                // every balance. Only movements before the cutoff earn interest.
                sQry.AppendLine(" where  a.ProfitCenter=@AccountNo and a.Date<@todate and a.transId<> @TransId  group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations   ");
                sQry.AppendLine(" union all   ");
                sQry.AppendLine(" select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                sQry.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType    ");
                sQry.AppendLine(" where  a.ProfitCenter=@AccountNo  and a.Date<@todate and a.transId<> @TransId and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa    ");
                sQry.AppendLine(" select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                sQry.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                sQry.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))    ");
                sQry.AppendLine(" else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]    ");
                sQry.AppendLine(" , case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end) then case when Calculations=2 then Balance*30*roi/36500 else (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500 end    ");
                sQry.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500   ");
                sQry.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500    ");
                sQry.AppendLine(" else(Balance*(DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)*roi)/36500 end [Int]    ");
                sQry.AppendLine(" into #tt14 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] ,   ");
                sQry.AppendLine(" (select t.Balance from #tt13 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt13 tt    ");
                sQry.AppendLine(" where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt11 a    ");
                sQry.AppendLine(" join #tt12 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate))   ");
                sQry.AppendLine(" union all   ");
                sQry.AppendLine(" select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt11 a    ");
                sQry.AppendLine(" join #tt12 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate)   ");
                sQry.AppendLine(" join #tt13 c on c.Date>b.SD and c.Date<=b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno   ");
                sQry.AppendLine(" ) aa order by AccountNo,SD   ");
                sQry.AppendLine(" select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt14 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt14 tt where t.AccountNo=a.AccountNo))Balance    ");
                // Here DayStatus has no DepositType exception and depends only on the day count
                // against @Period months.
                sQry.AppendLine(" ,sum(round(Int,2))[Int],case when DATEDIFF(D,LICD,@ToDate)>DATEDIFF(D,DATEADD(M,-@Period,@ToDate),@ToDate) then 1 else 0 end[DayStatus]   ");
                sQry.AppendLine(" from #tt14 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint	 ");
                sQry.AppendLine(" order by case when left(AccountN,1) like '%[A-Za-z]%' then left(AccountN,1) + right('0000000000'  + substring(AccountN,2, len(AccountN) - 1), 9) else right('0000000000' + AccountN, 10) end		   ");
                sQry.AppendLine(" select * from #tt14   ");
                sQry.AppendLine(" drop table #tt11 drop table #tt12 drop table #tt13 drop table #tt14   ");

                // The DataSet is expected to hold the summary table followed by the detail rows.
                // It is returned unchanged for the caller to read.
                ds = objTC.GetDataSetUsingQry(sQry.ToString());
            }
            catch (Exception) { return ds; }
            return ds;
        }
    }
}
