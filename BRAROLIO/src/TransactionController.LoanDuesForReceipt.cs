/*
 * Builds one T-SQL batch that works out what a single loan account owes as of a given date, runs
 * it through GetDataSetUsingQry and returns the resulting DataSet. The batch first reads the
 * account's LoanType, SubLoanType and IntType. An IF chain then picks one path: LoanType 1 with
 * interest type 4, other LoanType 1, LoanType 2, LoanType 6, or LoanTypes 7 and 8. Each path fills
 * temporary tables with a repayment schedule or balance segments, the credits received and any
 * interest since the last calculation. It then selects a summary with the same columns in every
 * path, followed by per-row detail. Most ledger reads skip postings linked, through the
 * scroll-adjust table, to the voucher named by VSeries and VNumber, and any exception leaves the
 * method returning an empty DataSet.
 */
using System;
using System.Data;
using System.Text;

namespace BRAROLIO 
{
    public partial class TransactionController 
	{

        /// <summary>
        /// Takes the loan account, the voucher series and number of the receipt in hand, and the
        /// as-on date. AccountNo and VSeries are embedded as quoted SQL literals, a null becoming
        /// an empty string, and VNumber is embedded as its decimal text. The result is whatever
        /// DataSet GetDataSetUsingQry returns for the batch.
        /// </summary>
        public DataSet GetLoantsDetailsForLoanReceipts(string AccountNo, string VSeries, int VNumber, DateTime dtDate)
        {


            // Starts as an empty DataSet with no tables, so a failure while building or running
            // the batch still hands the caller a non-null object.
            DataSet ds = new DataSet();
            // Any exception, including an SQL error raised while the batch runs, is caught and
            // discarded below. The caller then receives the empty DataSet created above.
            try
            {
                StringBuilder sb = new StringBuilder();

                // @LT and @SLT are text variables that are later compared with integer literals,
                // and SQL Server converts them for the comparison. All three variables start at 0.
                // If the account has no loan row, the assignment below leaves them at 0, no IF
                // branch matches, and the batch returns no result set at all.
                sb.AppendLine(" Declare @LT nvarchar(10)=0 Declare @SLT nvarchar(10)=0 Declare @INTT int=0 ");
                // The C# time of day is dropped. The literal carries month first, then day, then
                // year, with hyphens between the parts.
                sb.AppendLine(" Declare @AsOnDate Date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                // Doubling each single quote keeps an apostrophe in the account number inside the
                // string literal. The variable is nvarchar(10), so SQL Server keeps only the first
                // ten characters of a longer value.
                sb.AppendLine(" Declare @AccountNo nvarchar(10)='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' ");
                // When no voucher matches VSeries and VNumber, @TransId is NULL. Every
                // "TTransId=@TransId" subquery then comes back empty, so nothing is excluded, and
                // the receipt filters test "@TransId is null" first, so no receipt row is left
                // out either. More than one matching voucher makes the subquery raise an error,
                // and the method returns an empty DataSet.
                sb.AppendLine(" Declare @TransId nvarchar(100)=(Select TransId from [10001_TransIDDetails] where VSeries='" + (VSeries ?? string.Empty).Replace("'", "''") + "' and VNumber='" + VNumber.ToString() + "') ");
                // Reads the account type's LoanType, SubLoanType and IntType through the loan's
                // type id. IntType is cast to int, so a value that cannot convert raises an error
                // and the method returns the empty DataSet. When several rows match, the variables
                // end up holding values from one of them.
                sb.AppendLine(" select @LT=at.LoanType,@SLT=at.SubLoanType,@INTT=cast(at.IntType as int)  from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  where l.AccountNo=@AccountNo   ");

                // The rest of the batch is one IF chain on @LT: 1 (split further on @INTT), 2, 6,
                // and 7 or 8. Only one branch runs, and each branch drops its own temp tables at
                // the end. Every branch's first result set has the same columns, Branch through
                // PInt, in the same order, so table 0 can be read without knowing the loan type.
                // The later tables differ from branch to branch.
                sb.AppendLine(" if(@LT=1) ");
                sb.AppendLine(" begin ");
                // For interest type 4 the schedule is built installment by installment with a
                // recursive CTE, because each row's interest call takes the previous row's
                // outstanding balance. Other interest types use the closed-form schedule in the
                // ELSE part.
                sb.AppendLine(" 		      if(@INTT=4) ");
                sb.AppendLine("			   begin ");
                // @ttM collects the schedule rows that the loop below inserts, one batch of rows
                // per #ttL1 row. EMINo is the installment counter, and semi is the running total
                // of RoundOffEMI that later decides which installments the credits cover.
                sb.AppendLine("			        declare @ttM as table ([EMINo] int,[EMIDate] date,AccountNo int,[EnterDate] Date,LoanAmount  decimal(18,2),[OpeningBalance]  decimal(18,2),EMI  decimal(18,2),Principle  decimal(18,2),int  decimal(18,2),[ClosingBalance] decimal(18,2),semi decimal(18,2)) ");
                // #ttL1 holds the loan records to schedule. When additional-loan rows exist, the
                // left join gives one row per additional loan. Where both Amount and BalanceAmount
                // are present, LoanAmount is their sum, and that record's own dates, EMI and
                // tenure are used; otherwise the loan's own values apply. Rnk numbers the rows by
                // entry date so the loop can take them one at a time.
                sb.AppendLine("					select l.AccountNo,p.Percentage,g.date[EnterDate],isnull(re.Amount+re.BalanceAmount, l.LoanAmount)LoanAmount,isnull(re.loandate, l.loandate)loandate,isnull(re.EMIType, l.EMIType)EMIType,isnull(re.RoundOffEMI, l.RoundOffEMI)RoundOffEMI,isnull(re.EMIDate, l.EMIDate)EMIDate ,isnull(re.Tenure, l.Tenure)Tenure  ");
                sb.AppendLine("					,ROW_NUMBER() over (order by g.date)[Rnk] into #ttL1 from [13001_LoanGeneralDetails] l  inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId     ");
                sb.AppendLine("					left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo    ");
                sb.AppendLine("					inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo   ");
                // Only accounts with status 1, a type with LoanType 1, and an entry date on or
                // before @AsOnDate are scheduled. Otherwise #ttL1 is empty, @Count is 0, the loop
                // body never runs, and the summary finds no rows.
                sb.AppendLine("					where  ac.status=1 and at.LoanType in (1)   and g.Date<=@AsOnDate and l.AccountNo=@AccountNo ");
                // @i walks Rnk from 1 to @Count. Running the CTE once per rank limits each run to
                // a single #ttL1 row, so LAG in the insert below never reaches into another row's
                // schedule.
                sb.AppendLine("					declare @Count int =(select count(*) from #ttL1) declare @i int=1 ");
                sb.AppendLine("					while (@i<=@Count) ");
                sb.AppendLine("					begin ");
                // Anchor row for installment 1. EMIDate is the stored first EMI date and
                // NextEMIDate is one period later. Int comes from GetAdditionalPrincipleIntAmtEdit
                // on the full LoanAmount with those two dates, and @TransId and @AsOnDate are
                // passed through.
                sb.AppendLine("					;with cte as( ");
                // The period step depends on EMIType: 1 adds 7 days, 2 adds 1 month, 3 adds 3
                // months, 4 adds 6 months, 5 adds 12 months, 6 adds 15 days and 8 adds 1 day. Type
                // 7 adds 1 month to EMIDate or, when EMIDate is null, to the day before the loan
                // date, and any other value adds 1 month. This CASE is repeated wherever a period
                // date is needed, so its copies have to stay in step.
                sb.AppendLine("					select l.accountno,[EnterDate],l.LoanAmount,l.RoundOffEMI,[dbo].[GetAdditionalPrincipleIntAmtEdit](l.AccountNo,l.LoanAmount,l.percentage,l.EMIType,(case when l.EMIType=1 then dateadd(D,((1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((1)),l.EMIDate)      ");
                sb.AppendLine("					when l.EMIType = 3  then dateadd(M, ((1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((1) * 6), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 5  then dateadd(M, ((1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((1) * 15), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 8  then dateadd(D, ((1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((1)), isnull(l.emidate,dateadd(D,-1, l.loandate)))     ");
                sb.AppendLine("					else dateadd(M, ((1)), l.EMIDate) end),l.EMIDate,@TransId,@AsOnDate)[Int], ");
                // OB is the balance after installment 1: the loan amount less the principal part
                // of the rounded EMI. Example: LoanAmount 10000, RoundOffEMI 1000 and Int 100 give
                // 10000 − (1000 − 100) = 9100. The column i starts at 1 and counts installments.
                sb.AppendLine("					cast( l.LoanAmount-(l.RoundOffEMI-[dbo].[GetAdditionalPrincipleIntAmtEdit](l.AccountNo,l.LoanAmount,l.percentage,l.EMIType,(case when l.EMIType=1 then dateadd(D,((1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((1)),l.EMIDate)      ");
                sb.AppendLine("					when l.EMIType = 3  then dateadd(M, ((1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((1) * 6), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 5  then dateadd(M, ((1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((1) * 15), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 8  then dateadd(D, ((1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((1)), isnull(l.emidate,dateadd(D,-1, l.loandate)))     ");
                sb.AppendLine("					else dateadd(M, ((1)), l.EMIDate) end),l.EMIDate,@TransId,@AsOnDate)) as decimal(18,4))[OB], 1 i  ");
                sb.AppendLine("					,l.EMIDate EMIDate ");
                sb.AppendLine("					,case when l.EMIType=1 then dateadd(D,((1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((1)),l.EMIDate)      ");
                sb.AppendLine("					when l.EMIType = 3  then dateadd(M, ((1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((1) * 6), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 5  then dateadd(M, ((1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((1) * 15), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 8  then dateadd(D, ((1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((1)), isnull(l.emidate,dateadd(D,-1, l.loandate)))     ");
                sb.AppendLine("					else dateadd(M, ((1)), l.EMIDate) end[NextEMIDate] ");
                sb.AppendLine("					 from #ttL1 l    where l.Rnk=@i ");
                sb.AppendLine("					union all ");
                // Recursive step. The previous row's OB is the balance for the next interest call,
                // which gets the previous row's EMIDate and NextEMIDate. The new OB subtracts the
                // principal part and adds GetAdditionalPrincipleAmtEdit for the same dates.
                // Example: previous OB 9100, Int 91, RoundOffEMI 1000 and additional principal 0
                // give 9100 − (1000 − 91) = 8191.
                sb.AppendLine("					select l.accountno,l.[EnterDate],l.LoanAmount LoanAmount,l.RoundOffEMI,[dbo].[GetAdditionalPrincipleIntAmtEdit](l.AccountNo,t.OB,l.percentage,l.EMIType,t.EMIDate,t.NextEMIDate,@TransId,@AsOnDate)[Int], ");
                sb.AppendLine("					cast(t.OB-((l.RoundOffEMI-[dbo].[GetAdditionalPrincipleIntAmtEdit](l.AccountNo,t.OB,l.percentage,l.EMIType,t.EMIDate,t.NextEMIDate,@TransId,@AsOnDate))+[dbo].[GetAdditionalPrincipleAmtEdit](l.AccountNo,t.EMIDate,t.NextEMIDate,@TransId,@AsOnDate)  ");
                sb.AppendLine("					) as decimal(18,4))[OB], i=i+1   ");
                sb.AppendLine("					,t.NextEMIDate [EMIDate] ");
                // Here i is the previous row's counter, so the new row's NextEMIDate is the first
                // EMI date plus i + 1 periods, counted from the base date rather than chained.
                // Example: with EMIType 2 and i = 1, the new row's NextEMIDate is two months after
                // EMIDate.
                sb.AppendLine("					,case when l.EMIType=1 then dateadd(D,((i+1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((i+1)),l.EMIDate)      ");
                sb.AppendLine("					when l.EMIType = 3  then dateadd(M, ((i+1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((i+1) * 6), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 5  then dateadd(M, ((i+1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((i+1) * 15), l.EMIDate)       ");
                sb.AppendLine("					when l.EMIType = 8  then dateadd(D, ((i+1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((i+1)), isnull(l.emidate,dateadd(D,-1, l.loandate)))     ");
                sb.AppendLine("					else dateadd(M, ((i+1)), l.EMIDate) end[NextEMIDate] ");
                sb.AppendLine("					from #ttL1 l      ");
                sb.AppendLine("					join cte as t on t.accountno=l.AccountNo    ");
                // Recursion stops once the previous row's i reaches Tenure, so the rows run from i
                // = 1 to Tenure. A Tenure of 1 or less gives only the anchor row. The l.Rnk=@i
                // condition keeps the join on the current #ttL1 row.
                sb.AppendLine("					where t.i<l.Tenure and l.Rnk=@i )  ");
                sb.AppendLine("					insert into @ttM([EMINo],[EMIDate],AccountNo,[EnterDate],LoanAmount,[OpeningBalance],EMI,Principle,int,[ClosingBalance],semi) ");
                // OpeningBalance is the previous OB from LAG, or LoanAmount on the first row,
                // floored at 0. Principle is RoundOffEMI − Int while the opening balance exceeds
                // that amount; otherwise it is what remains of the opening balance, so the last
                // installment takes only what is left. Int and ClosingBalance drop to 0 once the
                // balance is used up. Example: opening 500, EMI 1000 and Int 5 give Principle 500.
                sb.AppendLine("					select i[EMINo],[EMIDate],AccountNo,[EnterDate],LoanAmount,case when isnull(LAG(OB) over (order by i),LoanAmount)>0  ");
                sb.AppendLine("					then isnull(LAG(OB) over (order by i),LoanAmount) else 0 end [OpeningBalance],RoundOffEMI,case when isnull(LAG(OB) over (order by i),LoanAmount)> RoundOffEMI-Int  ");
                sb.AppendLine("					then RoundOffEMI-Int when isnull(LAG(OB) over (order by i),LoanAmount)>0 then isnull(LAG(OB) over (order by i),LoanAmount) else 0 end  Principle, ");
                sb.AppendLine("					case when isnull(LAG(OB) over (order by i),LoanAmount)>0 then int else 0 end  int,case when OB>0 then OB else 0 end [ClosingBalance] ");
                // SEMI is the running total of RoundOffEMI per account in installment order; with
                // an EMI of 1000 it reads 1000, 2000, 3000. Later steps compare it with the
                // credits received to tell which installments are covered.
                sb.AppendLine("					 ,sum(RoundOffEMI) over (partition by accountno order by accountno,i)[SEMI] ");
                // The hint allows up to 1000 recursion levels. A tenure that needs more raises an
                // error, which lands in the catch and yields the empty DataSet.
                sb.AppendLine("					 from cte option (maxrecursion 1000); ");
                sb.AppendLine("					set @i=@i+1 ");
                sb.AppendLine("					end ");
                // #t42 gathers the credits counted against the account up to @AsOnDate from four
                // sources, and Balance is their running total by date. creditInCC keeps the ledger
                // amount while credit may be reduced, and the two columns feed different totals
                // below.
                sb.AppendLine("					        select [AccountNo],account,Date,[creditInCC],credit, sum(a.credit) OVER (PARTITION BY [AccountNo] ORDER BY [AccountNo],date) [Balance] into #t42    ");
                // Principal credits on the loan account that have a scroll-adjust row. credit
                // subtracts the EMIAdjustedAmount of the receipt whose TransId is that row's
                // TTransId, while creditInCC keeps the full ledger credit. Example: a ledger
                // credit of 1200 with EMIAdjustedAmount 200 gives credit 1000 and creditInCC 1200.
                sb.AppendLine(" 						from (select a.ProfitCenter[AccountNo],a.Account,a.Date,a.credit[creditInCC],(a.credit-isnull((select lr.EMIAdjustedAmount from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.ProfitCenter and lr.transid=sc.TTransId ),0) )credit  ");
                sb.AppendLine(" 						from [10001_LedgerDetails] a    inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter  ");
                sb.AppendLine("						join [13001_ScrollAdjustDetails] sc on sc.TransId = a.TransId and sc.rowid=a.RowId inner join [13001_AccountTypeDetails] at on (at.MasterId=a.Account )  and at.LoanType=1  ");
                sb.AppendLine(" 						inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo where credit>0  and at.LoanType=1  and a.ProfitCenter=@AccountNo and a.Date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine(" 						--group by a.Date,a.ProfitCenter,a.Account ,sc.TTransId ");
                sb.AppendLine(" 						union all  ");
                // Credits on the type's interest account, summed per date. Types with SubLoanType
                // 7 contribute nothing here.
                sb.AppendLine(" 						select a.ProfitCenter[AccountNo],a.Account,a.Date,sum(a.credit)[creditInCC],sum(a.credit)credit from [10001_LedgerDetails] a inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter  ");
                sb.AppendLine(" 						inner join [13001_AccountTypeDetails] at on  (at.InterestAccount=a.Account and at.SubLoanType<>7) and at.LoanType=1  ");
                sb.AppendLine(" 						inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=at.MasterId  where credit>0  and at.LoanType=1  and a.ProfitCenter=@AccountNo and a.Date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine("						--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))  ");
                sb.AppendLine(" 						group by a.Date,a.ProfitCenter,a.Account  ");
                sb.AppendLine(" 						union all  ");
                // Principal pending on the opening-balance record enters as a credit on the loan
                // date, and only when PrinciplePending is positive. Its credit is reduced by the
                // amounts recorded in LoanAddLoanDetails for the account.
                sb.AppendLine(" 						select l.AccountNo,l.loantype,l.LoanDate[Date],lo.PrinciplePending[creditInCC],(lo.PrinciplePending)-isnull((select sum(lr.Amount) from [13001_LoanAddLoanDetails] lr where lr.accountno=l.AccountNo),0)[Credit] from [13001_LoanGeneralDetails] l   ");
                sb.AppendLine(" 						inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine(" 						inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType where ac.status=1 and  (lo.PrinciplePending)>0 and l.AccountNo=@AccountNo  and l.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine(" 						--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))   ");
                sb.AppendLine(" 						union all  ");
                // Interest pending on the opening record enters under the interest account on the
                // loan date. It appears only when positive and never for SubLoanType 7.
                sb.AppendLine(" 						select l.AccountNo,at.InterestAccount,l.LoanDate[Date],lo.IntesestPending[creditInCC],lo.IntesestPending[Credit] from [13001_LoanGeneralDetails] l   ");
                sb.AppendLine(" 						inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine(" 						inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType where ac.status=1 and at.SubLoanType<>7 and lo.IntesestPending >0 and l.AccountNo=@AccountNo  and l.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine(" 						--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))   ");
                sb.AppendLine(" 						) a  ");
                // AgeDay is how many days past EMIDate the installment was covered. It is the gap
                // from EMIDate to DueDate when DueDate is on or after the entry date and after
                // EMIDate, and 0 otherwise. Example: DueDate 12 days after EMIDate gives 12.
                sb.AppendLine("						select *,case when isnull(DueDate,@AsOnDate)>=EnterDate then case when isnull(DueDate,@AsOnDate)>EMIDate then datediff(d,EMIDate,isnull(DueDate,@AsOnDate)) else 0 end else 0 end[AgeDay],  ");
                // Balance, PP and PI split what is still unpaid on the installment, using the
                // shortfall semi − Paid. A shortfall of at least one EMI gives EMI, Principle and
                // Int; a smaller one counts toward principal first. Example with Principle 800,
                // Int 200 and EMI 1000: a shortfall of 500 gives PP 500 and PI 0, and 900 gives PP
                // 800 and PI 100. A shortfall of 0 or less gives zeros.
                sb.AppendLine(" 							case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.emi else (aa.semi-[Paid]) end else 0 end[Balance]  ,case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Principle			  ");
                sb.AppendLine(" 							else  (case when  (aa.semi-[Paid])>=aa.Principle then aa.Principle  else (aa.semi-[Paid]) end ) end else 0 end [PP],(case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Int ");
                sb.AppendLine(" 							else  (case when  (aa.semi-[Paid])>=aa.Principle then ((aa.semi-[Paid])- aa.Principle)  else 0 end ) end else 0 end )  [PI]  ");
                // DueDate is the first credit date on which the running total reached this
                // installment's SEMI, or @AsOnDate if it never did. Paid is the largest running
                // total. The penalty type is the loan's PenalIntType unless that is '-1' or empty,
                // and the penalty rate is the loan's PenalIntRate unless that is 0; otherwise the
                // account type's values are used.
                sb.AppendLine(" 							into #tt43 from (select a.*,l.MemberNo,g.branch,g.AccountId[Customer],case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end AddIntCalType,case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end AddIntRate,isnull((select min(t.Date) from #t42 t where t.AccountNo=a.AccountNo and t.balance>=a.SEMI),@AsOnDate)[DueDate]  ");
                sb.AppendLine(" 							,isnull( (select MAx(t.balance) from #t42 t where t.AccountNo=a.AccountNo),0)[Paid] from  @ttM a ");
                sb.AppendLine("							join  [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo  inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId       ");
                sb.AppendLine("             inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine("							) aa  			 ");
                // Summary row. It takes the first and last scheduled EMI dates and the loan amount
                // and EMI from the schedule, paid amounts from #t42, and pending amounts from
                // #tt43.
                sb.AppendLine("             select  (branch)[Branch],(l.MemberNo)MemberNo,(a.Customer)Customer,l.LoanDate ,(select min(t.EMIDate) from #tt43 t where t.AccountNo=a.AccountNo)EMIDate,l.LoanDate[LICD] ");
                sb.AppendLine("								 ,(select Max(t.EMIDate) from #tt43 t where t.AccountNo=a.AccountNo)EndDate,(a.AccountNo)AccountNo,(l.LoanType)[LoanType] ,a.loanAmount [LoanAmount],a.EMI, ");
                // Paid principal sums creditInCC on the loan's own account, the unreduced ledger
                // amount. Paid interest sums the reduced credit on every other account. Example:
                // LoanAmount 10000 with 3000 of principal credits gives BalancePrinciple 7000.
                sb.AppendLine("								a.loanAmount -isnull((select sum(t.creditInCC) from #t42 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[BalancePrinciple], ");
                sb.AppendLine("								isnull((select sum(t.creditInCC) from #t42 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[PaidPrinciple], ");
                sb.AppendLine("								isnull((select sum(t.credit) from #t42 t where t.AccountNo=a.AccountNo and t.Account<>l.LoanType),0)[PaidInterest] , ");
                // Pending principal, pending interest and EMI balance add up only installments
                // dated on or before @AsOnDate. #tt43 holds rows for @AccountNo alone, so these
                // subqueries carry no account filter.
                sb.AppendLine(" 							(select  sum(t.PP) from #tt43 t Where t.emidate<=@AsonDate)[PendingPrinciple], (select  sum(t.pi) from #tt43 t Where t.emidate<=@AsonDate) [PendingInt], ");
                // AddInt charges each late installment. Type 1 takes AddIntRate percent of the EMI
                // once, type 2 takes EMI × rate × AgeDay / 36500, and other types take nothing.
                // Each row is rounded to whole units before summing, and then every receipt's
                // adjusted additional interest and rebate is subtracted. Example: EMI 1000, rate
                // 24 and AgeDay 30 under type 2 give 1000 × 24 × 30 / 36500 = 19.73, rounded to
                // 20; type 1 gives 240.
                sb.AppendLine("								sum( round(case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )  when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end,0))-isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount)  ");
                sb.AppendLine("								from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)[AddInt],(select  sum(Balance) from #tt43 t Where t.emidate<=@AsonDate)[EMIBalance],a.AddIntCalType,p.Percentage,0 as PInt  ");
                sb.AppendLine(" 							 from #tt43 a inner join [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate   ");
                sb.AppendLine(" 							where /*a.EMIDate<=@AsOnDate and*/ a.AccountNo=@AccountNo  ");
                sb.AppendLine(" 							group by a.AccountNo,a.EMI,l.MemberNo,a.Customer,l.LoanDate,l.LoanType,a.loanAmount,a.branch,a.AddIntCalType,p.Percentage	--having sum(Balance)>0  			 ");
                sb.AppendLine("							--order by case when left(dbo.GetNameById(a.AccountNo),1) like '%[A-Za-z]%' then left(dbo.GetNameById(a.AccountNo),1) + right('0000000000'  + substring(dbo.GetNameById(a.AccountNo),2,len(dbo.GetNameById(a.AccountNo)) - 1), 9) else right('0000000000' + dbo.GetNameById(a.AccountNo), 10) end   						 ");
                // Detail rows per installment add the Principal and Interest aliases, the row's
                // own AddInt, and AdjstAddInt, the account's total adjustments. PAI is the part of
                // this row's AddInt still unpaid when adjustments cover the earliest penalties
                // first: the running AddInt total less AdjstAddInt, kept between 0 and the row's
                // AddInt. Example: AddInt 20, 30 and 40 with AdjstAddInt 35 give PAI 0, 15 and 40.
                // AP and AI are always 0.
                sb.AppendLine("							select *,Principle[Principal],int[Interest],case when (sum(b.AddInt) over (order by b.emino))>b.AdjstAddInt then case when (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt>b.AddInt then b.AddInt else (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt end   else 0 end[PAI],0 as AP ,0 as AI  from (select *,round((case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )   ");
                sb.AppendLine(" 						when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end ),0)[AddInt],isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)AdjstAddInt From #tt43 a ) b ");
                // Temp tables belong to the session, so dropping them lets the same connection run
                // this batch again without SELECT INTO failing on an existing table.
                sb.AppendLine(" 					 drop table #ttL1 drop table #t42 drop table #tt43 ");
                sb.AppendLine("			   end ");
                sb.AppendLine("			   else ");
                sb.AppendLine("			   begin ");
                // Numbers supplies 1 to 101, since recursion stops once N passes 100, and that
                // stays within SQL Server's default limit of 100 recursion levels. Schedule rows
                // therefore exist only for installment numbers up to Tenure and never beyond 101.
                sb.AppendLine("		;with Numbers (N) as (  select 1  union all  select 1+N from Numbers where N<= 100)  		 ");
                // On the last installment, where EMINo equals Tenure, Principal absorbs the gap
                // between the loan amount and the running principal total, so principal sums to
                // the loan amount. Interest on that row becomes EMI minus the adjusted principal.
                // Example: a loan of 10000 over 3 installments of 3333.33 leaves 0.01, so the last
                // principal is 3333.34.
                sb.AppendLine("			select AccountNo,[EnterDate],branch,SubLoanType,AddIntCalType,AddIntRate,[Customer],[EMINo],LoanAmount,EMIDate,case when emino=Tenure then Principal+( loanamount-(SUM(Principal) over (partition by accountno order by emino,accountno))) else Principal end Principal ");
                sb.AppendLine(" ,case when emino=Tenure then EMI-( Principal+( loanamount-(SUM(Principal) over (partition by accountno order by emino,accountno)))) else Interest end Interest,eee,EMI,SEMI  into #tt7 from ");
                // One row per installment N of each loan. Where an additional-loan record exists,
                // its tenure, amount, EMI date and EMI are preferred. Penalty type and rate fall
                // back to the account type's values as in the other path.
                sb.AppendLine("		(select l.Accountno,isnull(re.Tenure,l.Tenure)Tenure,g.date[EnterDate],g.branch,at.SubLoanType,case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end AddIntCalType,case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end AddIntRate,g.AccountId[Customer],(b.n)[EMINo],   isnull(re.Amount,l.LoanAmount)LoanAmount, ");
                // Installment N falls N − 1 periods after the first EMI date, so installment 1 is
                // on EMIDate itself. The step sizes per EMIType match those of the recursive
                // schedule.
                sb.AppendLine("		case when l.EMIType=1 then dateadd(D,((b.n-1)*7),isnull(re.EMIDate,l.EMIDate)) when l.EMIType=2  then dateadd(M,((b.n-1)),isnull(re.EMIDate,l.EMIDate))     ");
                sb.AppendLine("		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), isnull(re.EMIDate,l.EMIDate))  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), isnull(re.EMIDate,l.EMIDate))      ");
                sb.AppendLine("		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), isnull(re.EMIDate,l.EMIDate))      ");
                sb.AppendLine("		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 7  then dateadd(M, ((b.n-1)), isnull(re.emidate,dateadd(D,-1, l.loandate)))    ");
                sb.AppendLine("		else dateadd(M, ((b.n-1)), isnull(re.EMIDate,l.EMIDate)) end[EMIDate] 		 ");
                // Principal is the amount divided evenly over the tenure for SubLoanType 7 or
                // InterestType 1; for example, 12000 over 12 gives 1000 each. Otherwise it is the
                // difference between two calEMIPrincipalAmountRegular calls that differ only in N
                // versus N − 1. Those calls pass 52, 12, 4, 2, 1 or 24 for EMIType 1 to 6, and 12
                // for any other type.
                sb.AppendLine("		,case when at.SubLoanType=7 then (isnull(re.Amount,l.LoanAmount)/isnull(re.tenure,l.tenure)) else		 ");
                sb.AppendLine("		(case when l.InterestType=1  then  (isnull(re.Amount,l.LoanAmount)/isnull(re.tenure,l.tenure)) else dbo.[calEMIPrincipalAmountRegular](isnull(re.EMI,l.EMI),  ");
                sb.AppendLine("		isnull(re.Amount,l.LoanAmount),p.Percentage,b.N,(case when l.emitype=1 then 52 when l.emitype=2 then 12 when l.emitype=3 then 4 when l.emitype=4 then 2   ");
                sb.AppendLine("		when l.emitype=5 then 1 when l.emitype=6 then 24 else 12 end))-dbo.[calEMIPrincipalAmountRegular](isnull(re.EMI,l.EMI),isnull(re.Amount,l.LoanAmount),p.Percentage,b.N-1,(case when l.emitype=1 then 52 when l.emitype=2   ");
                sb.AppendLine("		then 12 when l.emitype=3 then 4 when l.emitype=4 then 2 when l.emitype=5 then 1 when l.emitype=6 then 24 else 12 end))  end ) end Principal  		 ");
                // For SubLoanType 7, Interest is (LoanAmount − (amount / tenure × N − 1)) ×
                // Percentage / (count × 100), with the count chosen by EMIType. For InterestType 1
                // it is the loan's RoundOffEMI less the even principal; for example, 1100 less
                // 1000 gives 100. Otherwise it is the rounded EMI less the same principal
                // difference.
                sb.AppendLine("		,case when at.SubLoanType=7 then( (l.LoanAmount-((isnull(re.Amount,l.LoanAmount)/isnull(re.tenure,l.tenure))*n-1))*p.Percentage/( (case when l.emitype=2 then 12 when l.emitype=3 then 4 when l.emitype=4 then 2 when l.emitype=5 then 1 when l.emitype=6 then 24 else 12 end) * 100)) else (case when l.InterestType=1  then  (l.RoundOffEMI-(isnull(re.Amount,l.LoanAmount)/isnull(re.tenure,l.tenure)))   ");
                sb.AppendLine("		else isnull(re.RoundOffEMI,l.RoundOffEMI)-(dbo.calEMIPrincipalAmountRegular(isnull(re.EMI,l.EMI),isnull(re.Amount,l.LoanAmount),p.Percentage,b.N,(case when l.emitype=1 then 52   ");
                sb.AppendLine("		when l.emitype=2 then 12 when l.emitype=3 then 4 when l.emitype=4 then 2 when l.emitype=5 then 1 when l.emitype=6 then 24 else 12 end))-  ");
                sb.AppendLine("		dbo.[calEMIPrincipalAmountRegular](isnull(re.EMI,l.EMI),isnull(re.Amount,l.LoanAmount),p.Percentage,b.N-1,(case when l.emitype=1 then 52 when l.emitype=2 then 12   ");
                sb.AppendLine("		when l.emitype=3 then 4 when l.emitype=4 then 2 when l.emitype=5 then 1 when l.emitype=6 then 24 else 12 end))) end ) end Interest, ");
                // eee keeps the unrounded EMI and EMI holds the rounded one. SEMI is the running
                // total of the rounded EMI by installment and decides which installments the
                // credits cover.
                sb.AppendLine("		isnull(re.EMI,l.EMI)[eee],isnull(re.RoundOffEMI,l.RoundOffEMI) EMI ,sum(isnull(re.RoundOffEMI,l.RoundOffEMI)) over (partition by l.accountno order by n)[SEMI] ");
                // Joining Numbers on N <= Tenure fans each loan out into Tenure rows, capped by
                // the 101 numbers available.
                sb.AppendLine("		from [13001_LoanGeneralDetails] l  inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId   inner join Numbers b on b.N<=l.Tenure   ");
                sb.AppendLine("		left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo   ");
                sb.AppendLine("		inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate   ");
                sb.AppendLine("		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                // Unlike the interest-type-4 path, this one has no entry-date filter against
                // @AsOnDate. The whole schedule is built, and the due-date cut happens in the
                // summary.
                sb.AppendLine("		where  ac.status=1 and at.LoanType in (1)  and l.AccountNo=@AccountNo	)	a  ");
                sb.AppendLine("		order by  Accountno,[EMINo]	 ");

                // #t2 is this path's credit list. It holds principal and interest ledger credits
                // summed per date up to @AsOnDate, without postings linked to @TransId, plus the
                // opening pending amounts, with Balance as the running total by date. Unlike #t42
                // there is no EMI-adjusted reduction, so one credit column serves every total.
                sb.AppendLine("		select [AccountNo],account,Date,credit, sum(a.credit) OVER (PARTITION BY [AccountNo] ORDER BY [AccountNo],date) [Balance] into #t2   ");
                sb.AppendLine("		from (select a.ProfitCenter[AccountNo],a.Account,a.Date,sum(a.credit)credit ");
                sb.AppendLine("		from [10001_LedgerDetails] a    inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter ");
                sb.AppendLine("		inner join [13001_AccountTypeDetails] at on (at.MasterId=a.Account)  and at.LoanType=1 ");
                sb.AppendLine("		inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo where credit>0  and at.LoanType=1  ");
                sb.AppendLine("		and a.ProfitCenter=@AccountNo and a.date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId)");
                sb.AppendLine("		group by a.Date,a.ProfitCenter,a.Account ");
                sb.AppendLine("		union all ");
                sb.AppendLine("		select a.ProfitCenter[AccountNo],a.Account,a.Date,sum(a.credit)credit ");
                sb.AppendLine("		from [10001_LedgerDetails] a    inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter ");
                sb.AppendLine("		inner join [13001_AccountTypeDetails] at on  (at.InterestAccount=a.Account and at.SubLoanType<>7) and at.LoanType=1 ");
                sb.AppendLine("		inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=at.MasterId  where credit>0  and at.LoanType=1  ");
                sb.AppendLine("		and a.ProfitCenter=@AccountNo and a.Date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine("		group by a.Date,a.ProfitCenter,a.Account ");
                sb.AppendLine("		union all ");
                // Opening pending principal and interest are dated on the loan date, so they sit
                // at the start of the running total. Pending interest is skipped for SubLoanType
                // 7.
                sb.AppendLine("		select l.AccountNo,l.loantype,l.LoanDate[Date],(lo.PrinciplePending)[Credit] from [13001_LoanGeneralDetails] l  ");
                sb.AppendLine("		inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo ");
                sb.AppendLine("		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType ");
                sb.AppendLine("		where ac.status=1 and  (lo.PrinciplePending)>0 and l.AccountNo=@AccountNo ");
                sb.AppendLine("		--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))  ");
                sb.AppendLine("		union all ");
                sb.AppendLine("		select l.AccountNo,at.InterestAccount,l.LoanDate[Date],lo.IntesestPending[Credit] from [13001_LoanGeneralDetails] l  ");
                sb.AppendLine("		inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo ");
                sb.AppendLine("		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType ");
                sb.AppendLine("		where ac.status=1 and at.SubLoanType<>7 and lo.IntesestPending >0 and l.AccountNo=@AccountNo ");
                sb.AppendLine("		--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))  ");
                sb.AppendLine("		) a ");


                // For SubLoanType 7 accounts only, #tt1 finds the date interest was last
                // calculated. That is the latest IntCalculateddate on any receipt; failing that,
                // the opening record's LastIntCalDate when the loan date differs from the entry
                // date; failing that, the loan date. ALICD follows the same steps but prefers
                // PenalLastIntCalDate. For other sub-types #tt1 is empty.
                sb.AppendLine("		select l.accountNo,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),     ");
                sb.AppendLine("		case when l.LoanDate<>g.Date then ( c.LastIntCalDate )   else  l.LoanDate end )[LICD] ");
                sb.AppendLine("		,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),     ");
                sb.AppendLine("		case when l.LoanDate<>g.Date then isnull(c.PenalLastIntCalDate,c.LastIntCalDate)   else  l.LoanDate end )[ALICD]  ");
                sb.AppendLine("		into #tt1   ");
                sb.AppendLine("		from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType   ");
                sb.AppendLine("		inner join [10001_GeneralInfoDetails] g on l.TransId=g.transid inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo ");
                sb.AppendLine("		left join [13001_LoanOpeningDetails]  c on l.transid=c.transid where  ac.status=1 and at.LoanType in (1)  	and SubLoanType=7 ");
                sb.AppendLine("		and l.AccountNo=@AccountNo ");
                sb.AppendLine("		order by l.Accountno ");


                // #t4 computes simple interest from each dated debit up to @AsOnDate as Debit ×
                // days × Percentage / 36500. AddDay is 0 in both CASE arms, so it adds nothing.
                // Example: 50000 at 12 percent for 73 days gives 50000 × 73 × 12 / 36500 = 1200.
                sb.AppendLine("			select aa.accountNo,aa.date,aa.Adddate,(case when ll.loanDate=aa.date then 0 else 0 end)[AddDay],aa.Debit,((aa.Debit*(DATEDIFF(D, aa.date,@AsOnDate )+(case when ll.loanDate=aa.date then 0 else 0 end))*p.Percentage)/36500)[Int] into #t4 From   ");
                // Everything on the loan account dated before LICD is netted into one row dated
                // LICD, and that row is kept only when the net is positive. Interest therefore
                // restarts from the last calculation on the amount still outstanding.
                sb.AppendLine("			(select t.LICD date,t.ALICD Adddate,ProfitCenter AccountNo, sum(Debit-Credit)Debit, 0 as Credit,sum(Debit-Credit) balance, 0 rnk  ");
                sb.AppendLine("			from [10001_LedgerDetails] a inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter   inner join [13001_LoanGeneralDetails] l on l.accountno=a.ProfitCenter and l.LoanType=a.Account  ");
                sb.AppendLine("			inner join #tt1 t on t.AccountNo=a.ProfitCenter and a.Date<t.licd ");
                sb.AppendLine("			where ac.Status=1 and a.ProfitCenter=@AccountNo group by ProfitCenter,LICD,ALICD having sum(Debit-Credit)>0 ");
                sb.AppendLine("			union all ");
                // Each ledger row from LICD to @AsOnDate follows, with the loan's opening
                // transaction redated to LICD and ALICD. Rows without a debit fail the Debit > 0
                // filter, so repayments after LICD do not appear in #t4.
                sb.AppendLine("			select case when (a.TransId=l.TransId) then (select t.LICD from #tt1 t where t.AccountNo=a.ProfitCenter) else a.date end, ");
                sb.AppendLine("			case when (a.TransId=l.TransId) then (select t.ALICD from #tt1 t where t.AccountNo=a.ProfitCenter) else a.date end Adddate,ProfitCenter AccountNo,  ");
                sb.AppendLine("			(Debit)Debit, Credit, (Debit-Credit) balance, ROW_NUMBER() over (partition by ProfitCenter order by ProfitCenter,a.date) rnk  ");
                sb.AppendLine("			from [10001_LedgerDetails] a inner join [13001_LoanGeneralDetails] l on l.accountno=a.ProfitCenter and l.LoanType=a.Account ");
                sb.AppendLine("			inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo join [13001_AccountTypeDetails] lt on lt.MasterId=a.Account  ");
                sb.AppendLine("			where  ac.Status=1 and lt.LoanType=1	and SubLoanType=7 and a.ProfitCenter=@AccountNo ");
                sb.AppendLine("			--and ( @AllOption2=0 or l.LoanType in (Select * from dbo.CommaSplit(@Option2,@cc)))  ");
                sb.AppendLine("			and a.Date between (select t.LICD from #tt1 t where t.AccountNo=a.ProfitCenter) and @AsOnDate) aa ");
                sb.AppendLine("			inner join [13001_LoanGeneralDetails] ll on ll.accountno=aa.accountNo inner join [10001_PercentageDetails] p on p.MasterId=ll.InterestRate   ");


                sb.AppendLine("			where aa.Debit>0	and ll.AccountNo=@AccountNo	 ");


                // #tt3 repeats the #tt43 rules for this schedule, except that the AgeDay test
                // needs DueDate strictly after EnterDate.
                sb.AppendLine("			select *,case when isnull(DueDate,@AsOnDate)>EnterDate then  ");
                sb.AppendLine("			case when isnull(DueDate,@AsOnDate)>EMIDate then datediff(d,EMIDate,isnull(DueDate,@AsOnDate)) else 0 end else 0 end[AgeDay], ");
                sb.AppendLine("			case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.emi else (aa.semi-[Paid]) end else 0 end[Balance]  ");
                sb.AppendLine("			,case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Principal			 ");
                sb.AppendLine("			else  (case when  (aa.semi-[Paid])>=aa.Principal then aa.Principal  else (aa.semi-[Paid]) end ) end ");
                // PI is set to 0 for SubLoanType 7, whose pending interest is taken from #t4
                // instead.
                sb.AppendLine("			else 0 end [PP],case when SubLoanType=7 then 0 else (case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Interest 			 ");
                sb.AppendLine("			else  (case when  (aa.semi-[Paid])>=aa.Principal then ((aa.semi-[Paid])- aa.Principal)  else 0 end ) end ");
                sb.AppendLine("			else 0 end ) end [PI] ");
                // DueDate stays null when the credits never reach SEMI. The AgeDay expression
                // above reads it through isnull as @AsOnDate.
                sb.AppendLine("			into #tt3 from (select *,(select min(t.Date) from #t2 t where t.AccountNo=a.AccountNo and t.balance>=a.SEMI)[DueDate] ");
                sb.AppendLine("			,isnull( (select MAx(t.balance) from #t2 t where t.AccountNo=a.AccountNo),0)[Paid] from  #tt7 a) aa	 ");



                // LICD comes from #tt1 for SubLoanType 7 accounts, and is the loan date otherwise.
                // Paid principal and paid interest split #t2 by whether the credit was posted to
                // the loan's own account.
                sb.AppendLine("			select  (branch)[Branch],(l.MemberNo)MemberNo,(a.Customer)Customer,l.LoanDate,(select min(t.EMIDate) from #tt3 t where t.AccountNo=a.AccountNo)EMIDate,isnull((select t.LICD from #tt1 t where t.AccountNo=a.accountNo),isnull((select max(t.LICD) from #tt1  t where t.AccountNo=a.AccountNo),l.LoanDate))[LICD],(select Max(t.EMIDate) from #tt3 t where t.AccountNo=a.AccountNo)EndDate,(a.AccountNo)AccountNo,(l.LoanType)[LoanType] ");
                sb.AppendLine("			,a.loanAmount [LoanAmount],a.EMI,a.loanAmount -isnull((select sum(t.credit) from #t2 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[BalancePrinciple],isnull((select sum(t.credit) from #t2 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[PaidPrinciple],isnull((select sum(t.credit) from #t2 t where t.AccountNo=a.AccountNo and t.Account<>l.LoanType),0)[PaidInterest] ");
                // For SubLoanType 7, pending interest is the rounded #t4 total; otherwise it is
                // the PI of installments due by @AsOnDate. AddInt subtracts adjustments from every
                // receipt except the one with @TransId, so a receipt's own adjustment is not
                // counted against it. When @TransId is null, all receipts count.
                sb.AppendLine("			,(select  sum(t.PP) from #tt3 t Where t.emidate<=@AsonDate)[PendingPrinciple],case when SubLoanType=7 then round(isnull((select sum(t.Int) from #t4 t where t.AccountNo=a.AccountNo),0),0) else (select  sum(t.pi) from #tt3 t Where t.emidate<=@AsonDate) end[PendingInt],sum(round(case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )  ");
                sb.AppendLine("			when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end,0) )-isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo   and (@TransId is null or lr.TransId<>@TransId)),0)[AddInt],(select  sum(Balance) from #tt3 t Where t.emidate<=@AsonDate)[EMIBalance],a.AddIntCalType,p.Percentage ,0 as [PInt]");
                sb.AppendLine("			 from #tt3 a ");
                sb.AppendLine("			inner join [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  ");
                sb.AppendLine("			where /*a.EMIDate<=@AsOnDate and*/ a.AccountNo=@AccountNo ");
                sb.AppendLine("			group by a.AccountNo,SubLoanType,a.EMI,l.MemberNo,a.Customer,l.LoanDate,l.LoanType,a.loanAmount,a.branch,a.AddIntCalType,p.Percentage	--having sum(Balance)>0 ");
                // Ordering pads the account number. A leading letter is kept and the rest is
                // left-padded to nine characters; otherwise the whole value is padded to ten.
                // Example: A45 sorts as A000000045, and 123 as 0000000123.
                sb.AppendLine("			order by case when left((a.AccountNo),1) like '%[A-Za-z]%' then left((a.AccountNo),1) + right('0000000000'  + substring((a.AccountNo),2,len((a.AccountNo)) - 1), 9) else right('0000000000' + (a.AccountNo), 10) end  ");

                // Per-installment detail, with PAI worked out as in the interest-type-4 path. The
                // difference is that the @TransId receipt's adjustments are left out of
                // AdjstAddInt.
                sb.AppendLine("			select *,case when (sum(b.AddInt) over (order by b.emino))>b.AdjstAddInt then case when (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt>b.AddInt then b.AddInt else (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt end   else 0 end[PAI],0 as AP ,0 as AI  from (select *,round((case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )  ");
                sb.AppendLine("			when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end ),0)[AddInt],isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo and (@TransId is null or lr.TransId<>@TransId)),0)AdjstAddInt From #tt3 a ) b");
                // SubLoanType 7 accounts get a third result set holding the #t4 interest rows.
                // Other accounts on this path get two result sets.
                sb.AppendLine("			if(@SLT=7) ");
                sb.AppendLine("			begin ");
                sb.AppendLine("			select * from #t4 ");
                sb.AppendLine("			end ");
                // Every temp table this path created is dropped, including #tt1 and #t4 when they
                // hold no rows.
                sb.AppendLine("			drop table #tt1	drop table #t2 drop table #t4	drop table #tt7 drop table #tt3 ");
                sb.AppendLine("		     end ");

                sb.AppendLine(" end ");
                // LoanType 2 has no installment schedule. Interest is worked out on the running
                // principal between successive ledger movements since the last interest
                // calculation.
                sb.AppendLine(" else if(@LT=2) ");
                sb.AppendLine(" begin ");
                // LICD ignores the @TransId receipt's IntCalculateddate, so the run starts from
                // the calculation before that receipt; ALICD still includes it.
                sb.AppendLine("         select l.accountNo,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo and (@TransId is null or lr.TransId<>@TransId)),     ");
                sb.AppendLine("		case when l.LoanDate<>g.Date then ( c.LastIntCalDate )   else  l.LoanDate end )[LICD] ");
                sb.AppendLine("		,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),     ");
                sb.AppendLine("		case when l.LoanDate<>g.Date then isnull(c.PenalLastIntCalDate,c.LastIntCalDate)   else  l.LoanDate end )[ALICD]  ");
                sb.AppendLine("		into #tt21  from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType   ");
                sb.AppendLine("		inner join [10001_GeneralInfoDetails] g on l.TransId=g.transid inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo ");
                sb.AppendLine("		left join [13001_LoanOpeningDetails]  c on l.transid=c.transid ");
                sb.AppendLine("		where  ac.status=1 and at.LoanType in (2)  	and l.accountno=@AccountNo		 ");
                sb.AppendLine("		order by l.Accountno					 ");
                // #t24 has one row per balance segment. Each row carries the penalty type and rate
                // with the usual fallbacks, the segment's dates and running Debit, and its regular
                // interest Int and additional interest AddInt, both rounded to whole units.
                sb.AppendLine("				select (case when ll.PenalIntType<>'-1' and ll.PenalIntType<>'' then  ll.PenalIntType else lt.AddIntCalType end)AddIntCalType");
                sb.AppendLine("				,(case when ll.PenalIntRate<>0 then ll.PenalIntRate else lt.AddIntRate end)AddIntRate");
                sb.AppendLine("				,aa.accountNo,AddDay,aa.date,");
                // Int calls GetInterestFforOneTimeLoans with the segment end, the type's
                // Calculations value, the running balance, the rate, the segment start and AddDay.
                // The segment end is the next segment's date, or @AsOnDate for the last segment.
                // When Calculations is 6, the rate comes from the InterestRateDetails slab whose
                // FromDays to ToDays range holds the days from the segment date to @AsOnDate,
                // taken from the latest WEF on or before @AsOnDate. Otherwise the loan's rate
                // applies.
                sb.AppendLine("				aa.Adddate,aa.Debit,aa.balance,Round(dbo.[GetInterestFforOneTimeLoans]( isnull(lead(aa.date) over (order by aa.date),@AsOnDate),lt.Calculations,aa.Debit,case when lt.Calculations=6 ");
                sb.AppendLine("				then isnull((select pp.Percentage from [13001_InterestRateDetails] ir  ");
                sb.AppendLine("				inner join [10001_PercentageDetails] pp on pp.MasterId=ir.InterestRate  where DATEDIFF(D,aa.date,@asOnDate) between ir.FromDays ");
                sb.AppendLine("				and ir.ToDays and ir.MasterId=ll.LoanType and ir.WEF=(select max(irr.WEF) from [13001_InterestRateDetails] irr where irr.MasterId=ir.MasterId ");
                sb.AppendLine("				and irr.WEF<=@AsOnDate) ),p.Percentage)else  p.Percentage end,aa.date,AddDay),0)[Int]  ");
                // Maturity is LoanDate plus Tenure months minus one day. Type 1 charges rate
                // percent of the segment's Debit once @AsOnDate is past maturity. Type 2 charges
                // per day, from the later of maturity and Adddate to the segment end, when that
                // end is past maturity. Type 3 calls CalInterestByInterest with the days from
                // Adddate to @AsOnDate, and other types give 0. Example for type 2: 20000 at 24
                // for 15 days gives 20000 × 24 × 15 / 36500 = 197.26, rounded to 197.
                sb.AppendLine("				, round(case when (case when ll.PenalIntType<>'-1' and ll.PenalIntType<>'' then  ll.PenalIntType else lt.AddIntCalType end)=1 ");
                sb.AppendLine("				then case when dateAdd(D,-1,DATEADD(M,ll.Tenure, ll.LoanDate))<@AsOnDate then ((aa.debit*(case when ll.PenalIntRate<>0 then ll.PenalIntRate ");
                sb.AppendLine("				else lt.AddIntRate end))/100 ) else 0 end when (case when ll.PenalIntType<>'-1' and ll.PenalIntType<>'' then  ll.PenalIntType ");
                sb.AppendLine("				else lt.AddIntCalType end)=2 then case when dateAdd(D,-1,DATEADD(M,ll.Tenure, ll.LoanDate))< isnull(lead(aa.date) over (order by aa.date),@AsOnDate) then ");
                sb.AppendLine("				(aa.debit*(DATEDIFF(D,case when (dateAdd(D,-1,DATEADD(M,ll.Tenure, ll.LoanDate)))<aa.Adddate ");
                sb.AppendLine("				then aa.Adddate else (dateAdd(D,-1,DATEADD(M,ll.Tenure, ll.LoanDate))) end  ,isnull(lead(aa.date) over (order by aa.date),@AsOnDate))+AddDay)*(case when ll.PenalIntRate<>0 ");
                sb.AppendLine("				then ll.PenalIntRate else lt.AddIntRate end)/36500) else 0 end when (case when ll.PenalIntType<>'-1' and ll.PenalIntType<>'' then  ll.PenalIntType ");
                sb.AppendLine("				else lt.AddIntCalType end)=3 then [dbo].[CalInterestByInterest](aa.debit,DATEDIFF(D,aa.Adddate,@asOnDate)+AddDay,lt.Days,");
                sb.AppendLine("				(case when ll.PenalIntRate<>0 then ll.PenalIntRate else lt.AddIntRate end)) when (case when ll.PenalIntType<>'-1' and ll.PenalIntType<>'' ");
                sb.AppendLine("				then  ll.PenalIntType else lt.AddIntCalType end)=4 then 0 else 0 end,0)[AddInt] ,agedays ");
                // Debit is the running sum of segment balances by date, which is the principal
                // outstanding from that date on. agedays is the number of days to the next
                // segment, or to @AsOnDate. Example: 20000 at LICD followed by a 5000 repayment
                // gives Debit 20000, then 15000.
                sb.AppendLine("				 into #t24 From  (select *,datediff(D,date, isnull(lead(date) over (order by date),@AsOnDate)) agedays,sum(balance) over (order by date) [Debit] from");
                // Principal movements up to LICD collapse into one row dated LICD, with the loan's
                // own opening transaction counted as LoanAmount rather than its ledger net.
                // Postings linked to @TransId are excluded here and in the later rows.
                sb.AppendLine("				(select t.LICD date,t.ALICD Adddate,ProfitCenter AccountNo, sum(case when a.TransId=l.TransId then l.LoanAmount else Debit-CREDIT end) ");
                sb.AppendLine("				balance,0 AddDay, 0 rnk  from [10001_LedgerDetails] a inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter ");
                sb.AppendLine("				inner join [13001_LoanGeneralDetails] l on l.accountno=a.ProfitCenter and a.account=l.loantype ");
                sb.AppendLine("				inner join #tt21 t on t.AccountNo=a.ProfitCenter and a.Date<=t.licd ");
                sb.AppendLine("				where ac.Status=1 and a.ProfitCenter=@AccountNo  and a.Date<=@AsOnDate   and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine("				group by ProfitCenter,LICD,ALICD,l.LoanDate  having sum(Debit-Credit)>0 ");
                sb.AppendLine("				union all ");
                // Each movement after LICD, up to @AsOnDate, starts its own segment. The opening
                // transaction is again replaced by LoanAmount.
                sb.AppendLine("				select  case when (a.TransId=l.TransId) then (select t.LICD from #tt21 t where t.AccountNo=a.ProfitCenter) else a.date end, ");
                sb.AppendLine("				case when (a.TransId=l.TransId) then (select t.ALICD from #tt21 t where t.AccountNo=a.ProfitCenter) else a.date end Adddate,ProfitCenter AccountNo,  ");
                sb.AppendLine("				 (case when a.TransId=l.TransId then l.LoanAmount else Debit-CREDIT end) balance,0 as AddDay, ROW_NUMBER() ");
                sb.AppendLine("				over (partition by ProfitCenter order by ProfitCenter,a.date) rnk  ");
                sb.AppendLine("				from [10001_LedgerDetails] a inner join [13001_LoanGeneralDetails] l on l.accountno=a.ProfitCenter and l.LoanType=a.Account ");
                sb.AppendLine("				inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo join [13001_AccountTypeDetails] lt on lt.MasterId=a.Account  ");
                sb.AppendLine("				where  ac.Status=1 	and lt.LoanType=2 and a.ProfitCenter=@AccountNo  			  ");
                sb.AppendLine("				and a.Date > (select t.[licd] from #tt21 t where t.AccountNo=a.ProfitCenter)  and a.Date <= @AsOnDate   and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId)) bb) aa");
                sb.AppendLine("				inner join [13001_LoanGeneralDetails] ll on ll.accountno=aa.accountNo inner join [10001_PercentageDetails] p on p.MasterId=ll.InterestRate  ");
                sb.AppendLine("				join [13001_AccountTypeDetails] lt on lt.MasterId=ll.LoanType ");
                // Segments whose running balance is 0 or less are dropped, so a fully repaid
                // stretch accrues nothing.
                sb.AppendLine("				where aa.Debit>0 and ll.AccountNo=@AccountNo ");


                // Summary for LoanType 2. LICD is the earliest segment date and EndDate is the
                // maturity date. LoanAmount and BalancePrinciple are the net principal, and paid
                // amounts and EMI balance are reported as 0.
                sb.AppendLine("			   select  (branch)[Branch],(l.MemberNo)MemberNo,(g.AccountId)Customer,l.LoanDate,l.emidate EMIDate,min(a.date)[LICD], ");
                sb.AppendLine("				dateAdd(D,-1,DATEADD(M,l.Tenure, l.LoanDate)) EndDate,(a.AccountNo)AccountNo,(l.LoanType)[LoanType] ");
                sb.AppendLine("				,sum(a.balance )[LoanAmount],l.EMI,sum(a.balance)[BalancePrinciple],0 [PaidPrinciple],0 [PaidInterest] ");
                sb.AppendLine("				,sum(a.Debit )[PendingPrinciple],sum(Int)[PendingInt],			");
                // A type-1 penalty is recomputed once on the total net principal instead of being
                // summed per segment. Other types sum the segments' AddInt.
                sb.AppendLine("				case when AddIntCalType=1 then (sum(a.balance)*a.AddIntRate)/100 else sum(addint) end [AddInt]");
                sb.AppendLine("				,0 [EMIBalance],AddIntCalType,p.Percentage	,");
                // PInt totals, over all receipts, BalanceInterest less AdjustedInterest and any
                // rebate beyond the unadjusted additional interest. Example: BalanceInterest 500,
                // AdjustedInterest 300, RebateAmount 50, AdditionalInterest 40 and
                // AdjustedAddInterest 30 give 500 − (300 + 50 − 10) = 160. With a rebate of 0 the
                // result is 500 − 300 = 200.
                sb.AppendLine("				isnull((select sum(lr.BalanceInterest-(lr.AdjustedInterest+(case when lr.RebateAmount>0 then lr.RebateAmount-(lr.AdditionalInterest-lr.AdjustedAddInterest) ");
                sb.AppendLine("				else 0 end)) ) from[13001_LoanReceiptDetails] lr where lr.AccountNo = a.AccountNo ),0)[PInt]		 ");
                sb.AppendLine("				from #t24 a inner join [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo   ");
                sb.AppendLine("				inner join [10001_GeneralInfoDetails] g on l.TransId=g.transid inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  ");
                sb.AppendLine("				group by a.AccountNo,branch	,l.MemberNo	,g.AccountId,l.emidate,l.LoanType,l.loandate,l.Tenure,l.EMI,AddIntCalType,a.AddIntRate,p.Percentage ");
                sb.AppendLine("				order by case when left((a.AccountNo),1) like '%[A-Za-z]%' then left((a.AccountNo),1) + right('0000000000'  + substring((a.AccountNo),2,len((a.AccountNo)) - 1), 9) else right('0000000000' + (a.AccountNo), 10) end  ");
                // The second result set is the raw segment rows.
                sb.AppendLine("				select * from #t24 ");
                sb.AppendLine("				drop table	#tt21 drop table	#t24 ");
                sb.AppendLine(" end ");

                // LoanType 6 treats each disbursement on its own. Repayments are matched to
                // disbursements in date order, and interest applies only when a disbursement is
                // repaid after its year is over.
                sb.AppendLine(" else if(@LT=6) ");
                sb.AppendLine(" begin ");
				// #t61 lists every debit on the loan account, with a running total ordered by
				// account, date and TransId. Debits carry no @AsOnDate or @TransId filter. Project
				// becomes the summary's Customer.
				sb.AppendLine("		select a.ProfitCenter[AccountNo],a.project,a.Account,a.Date,a.Debit,SUM (Debit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t61   ");
                sb.AppendLine(" 		from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=a.Account inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  where debit>0  and at.LoanType=6   ");
				sb.AppendLine(" 		and a.ProfitCenter=@AccountNo ");
                // #t62 lists credits up to @AsOnDate, without postings linked to @TransId, with
                // the same kind of running total.
                sb.AppendLine(" 		select a.ProfitCenter[AccountNo],a.Account,a.Date,a.credit,SUM (credit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t62   ");
                sb.AppendLine(" 		from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=a.Account inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  where credit>0  and at.LoanType=6   and a.date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
				sb.AppendLine(" 		and a.ProfitCenter=@AccountNo  ");
				// #t66 holds one total per account: interest-account credits plus receipt rebates,
				// with no date or voucher filter. It is subtracted from accrued interest below.
				sb.AppendLine("		select a.AccountNo,sum(credit)credit  into #t66 from ");
				sb.AppendLine("		(select l.AccountNo,a.Credit From [10001_LedgerDetails] a   ");
				sb.AppendLine("		inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo    ");
				sb.AppendLine("		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType and (a.Account=at.InterestAccount /*or a.Account=at.PostAccount*/)  where credit>0  and at.LoanType=6   ");
                sb.AppendLine(" 		and a.ProfitCenter=@AccountNo    ");
				sb.AppendLine("		union all ");
				sb.AppendLine("		select l.AccountNo,l.RebateAmount from [13001_LoanReceiptDetails] l where l.RebateAmount>0 and l.AccountNo=@AccountNo	 ) a group by AccountNo ");
				// EndDate is one year after the disbursement, less one day. DueDate is the first
				// credit date on which cumulative credits reached the cumulative debits through
				// this disbursement, or @AsOnDate if that has not happened yet.
				sb.AppendLine("		select a.*,DateAdd(D,-1,(Dateadd(YYYY,1,Date)))[EndDate], isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance and b.AccountNo=a.AccountNo),@AsOnDate)[DueDate],   ");
				// Interest runs from the disbursement to DueDate, both days counted, only when
				// DueDate falls after EndDate, and is then rounded. Example: 10000 at 12 percent
				// repaid 400 days later gives 10000 × 401 × 12 / 36500 = 1318.36, rounded to 1318.
				// Repaid within the year, it is 0.
				sb.AppendLine(" 		Round(case when isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate)>DateAdd(D,-1,(Dateadd(YYYY,1,Date))) then    ");
				sb.AppendLine(" 		((Debit*(DATEDIFF(D,Date,isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate))+1)*p.Percentage)/36500) else 0 end,0)[int],round(case when isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate)>DateAdd(D,-1,(Dateadd(YYYY,1,Date))) then     ");
				// Under type 1, addInt takes the penalty rate as a percentage of the disbursement.
				// Under type 2 it charges per day from EndDate to DueDate, divided by 36500, and
				// other types give 0. Nothing is charged unless DueDate is past EndDate.
				sb.AppendLine(" 		case when (case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end) = 1 then((debit * (case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end)) / 100) when (case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end) = 2 then((Debit * DATEDIFF(D, DateAdd(D,-1,(Dateadd(YYYY,1,Date))), isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate))*(case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end))/36500) else 0 end else 0 end,0) addInt ");
				sb.AppendLine("		,sum( case when isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate)>DateAdd(D,-1,(Dateadd(YYYY,1,Date))) then    ");
				// IntBB is the running total of unrounded interest in date order. The detail
				// result uses it to spread interest credits over the rows.
				sb.AppendLine(" 		((Debit*(DATEDIFF(D,Date,isnull((select min(b.Date) from #t62 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@AsOnDate))+1)*p.Percentage)/36500) else 0 end) over (order by date) [IntBB]  ");
				// ActBalance is how much of this disbursement remains unrepaid. It is 0 once total
				// credits reach the running debit; otherwise it is the shortfall, capped at the
				// disbursement. Example: disbursements of 5000 and 5000 with 7000 repaid give 0
				// and 3000.
				sb.AppendLine(" 		,case when ( isnull((select max(b.Balance) from #t62 b where b.AccountNo=a.AccountNo),0)-a.Balance)>=0 then 0  else case when (a.Balance -isnull((select max(b.Balance) from #t62 b   ");
				sb.AppendLine(" 		where b.AccountNo=a.AccountNo),0))>=a.debit then a.debit else a.Balance-(isnull((select max(b.Balance) from #t62 b where b.AccountNo=a.AccountNo),0)) end  end [ActBalance]  ");
				sb.AppendLine(" 		into #t63 from #t61 a inner join [13001_LoanGeneralDetails] l on a.[AccountNo]=l.AccountNo    ");
				sb.AppendLine(" 		inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType order by accountNo,a.Date 	  ");
				// Summary for LoanType 6. LoanDate and EndDate come from the earliest disbursement
				// still outstanding, falling back to the loan date, and LICD is the latest credit
				// date.
				sb.AppendLine("		select  (branch)[Branch],(l.MemberNo)MemberNo,(a.Project)Customer,isnull((select min(t.date) from #t63 t where t.AccountNo=a.AccountNo and t.ActBalance>0),l.LoanDate) LoanDate,l.emidate EMIDate,isnull((select max(t.Date) from #t62 t where t.AccountNo=a.AccountNo),l.LoanDate)[LICD],  ");
				sb.AppendLine(" 		isnull((select min(t.enddate) from #t63 t where t.AccountNo=a.AccountNo and t.ActBalance>0),l.LoanDate )EndDate,(a.AccountNo)AccountNo,(l.LoanType)[LoanType]  ");
				sb.AppendLine(" 		,sum(a.Debit)[LoanAmount],l.EMI,sum(a.ActBalance)[BalancePrinciple],sum(a.Debit)-sum(a.ActBalance)[PaidPrinciple],0 [PaidInterest]  ");
				// PendingInt is accrued interest less the #t66 total. AddInt subtracts receipt
				// adjustments other than those of the @TransId receipt.
				sb.AppendLine(" 		,sum(a.Debit )[PendingPrinciple],sum(Int)-isnull((select  t.credit from #t66 t where t.AccountNo=a.AccountNo ),0) [PendingInt],sum(addint)-isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo   and (@TransId is null or lr.TransId<>@TransId) ),0)[AddInt],0 [EMIBalance] ,AddIntCalType,p.Percentage,0 as [PInt] ");
				sb.AppendLine(" 		from #t63 a inner join [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo   ");
				sb.AppendLine(" 		inner join [10001_GeneralInfoDetails] g on l.TransId=g.transid   inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate ");
				sb.AppendLine(" 		where  a.accountNo=@AccountNo  ");
				sb.AppendLine(" 		group by  a.AccountNo,branch	,l.MemberNo	,a.project,l.emidate,l.LoanType,l.loandate,l.Tenure,l.EMI,AddIntCalType,p.Percentage   ");
				sb.AppendLine(" 		order by case when left((a.AccountNo),1) like '%[A-Za-z]%' then left((a.AccountNo),1) + right('0000000000'  + substring((a.AccountNo),2,len((a.AccountNo)) - 1), 9) else right('0000000000' + (a.AccountNo), 10) end   ");
				// BalnceInt is the unpaid part of each row's interest when interest credits pay
				// the earliest rows first: IntBB less #t66, kept between 0 and the row's int.
				// Example: interest of 100 and 200 with 150 credited gives 0 and 150.
				sb.AppendLine(" 		select *,case when (a.IntBB-isnull((select  t.credit from #t66 t where t.AccountNo=a.AccountNo ),0))>0 then case when (IntBB-isnull((select  t.credit from #t66 t where t.AccountNo=a.AccountNo ),0))>a.int  then int else (IntBB-isnull((select  t.credit from #t66 t where t.AccountNo=a.AccountNo ),0)) end else 0 end [BalnceInt] from #t63 a ");
				sb.AppendLine(" 		Drop table #t61 Drop table #t62 Drop table #t63	Drop table #t66 ");
                sb.AppendLine(" end ");

                // LoanTypes 7 and 8 share a schedule whose installment amounts can change when
                // more money is lent. An installment 0 is added for interest before the first
                // period.
                sb.AppendLine(" else if(@LT=7 or @LT=8) ");
                sb.AppendLine(" begin ");
                // The same 1-to-101 number source as the type-1 path.
                sb.AppendLine(" 		;with Numbers (N) as (  select 1  union all  select 1+N from Numbers where N<= 100)   ");
                // #tt77 raises the EMI to Principal + Interest for installments above 0 whenever
                // the stored amount is smaller. SEMI runs over Principal + Interest in EMINo
                // order, so installment 0's interest comes first.
                sb.AppendLine(" 		select Accountno,[EnterDate],branch,SubLoanType,AddIntCalType,AddIntRate,[Customer],[EMINo],Tenure,LoanAmount,EMIDate,case when EMINo<>0  and EMIAmount<(Principle+Interest) then (Principle+Interest) else EMIAmount end EMI,Principle[Principal],Interest  , LoanDate,sum(Principle+Interest) over (partition by accountno order by accountno,EMINo)[SEMI]  into #tt77 from ");
                // Principle is EMIAmount − Interest, and on the last installment it also takes the
                // gap between LoanAmount and the running principal. ClosingBalance is LoanAmount
                // less the running principal, floored at 0. These windows see only installments 1
                // to Tenure, because the installment-0 rows are unioned in after them.
                sb.AppendLine(" 		(select *,case when emino=Tenure then (EMIAmount-Interest)+(LoanAmount-(sum(EMIAmount-Interest) over (partition by AccountNo order by AccountNo,EMINo)) ) else (EMIAmount-Interest) end [Principle],(case when LoanAmount-(sum(EMIAmount-Interest) over (partition by AccountNo order by AccountNo,EMINo))<0 then 0 else LoanAmount-(sum(EMIAmount-Interest) over (partition by AccountNo order by AccountNo,EMINo)) end)[ClosingBalance] from ");
                // EMIDate is N − 1 periods after the first EMI date and PreviousEMIDate is N − 2
                // periods after it, using the same steps per type. EMIType 7 here has no loan-date
                // fallback.
                sb.AppendLine(" 		(Select  l.Accountno,g.date[EnterDate],g.branch,at.SubLoanType,case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end AddIntCalType,case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end AddIntRate,g.AccountId[Customer],(b.n)[EMINo],l.Tenure, l.LoanDate,case when l.EMIType=1 then dateadd(D,((b.n-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-1)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-1)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-1)), l.EMIDate) end EMIDate, ");
                sb.AppendLine(" 		case when l.EMIType=1 then dateadd(D,((b.n-2)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-2)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-2) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-2) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-2) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-2) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-2) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-2)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-2)), l.EMIDate) end [PreviousEMIDate] , ");
                // EMIAmount is the additional loan's RoundOffEMI when that loan is dated before
                // this installment. Otherwise, for loans whose loan date differs from the entry
                // date, it is the EMIBalance of the latest LoanAddLoanDetails row dated on or
                // before the installment. In all other cases it is the loan's RoundOffEMI.
                sb.AppendLine(" 		case when re.ALDate is not null and re.ALDate<(case when l.EMIType=1 then dateadd(D,((b.n-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-1)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-1)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-1)), l.EMIDate) end) then re.RoundOffEMI  ");
                sb.AppendLine(" 		when l.LoanDate<>g.Date then (select (tt.EMIBalance) from [13001_LoanAddLoanDetails] tt where tt.TransId=l.TransId and tt.LoanDate=(select max(t.LoanDate) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId and t.LoanDate<=(case when l.EMIType=1 then dateadd(D,((b.n-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-1)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-1)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-1)), l.EMIDate) end))) ");
                sb.AppendLine(" 		else l.RoundOffEMI end EMIAmount ");
                // LoanAmount makes the same choice. It is the original plus the additional amount
                // once the additional loan predates the installment, or the sum of
                // LoanAddLoanDetails amounts dated before it for loans entered after their loan
                // date. Otherwise it is the loan amount.
                sb.AppendLine(" 		,case when re.ALDate is not null and re.ALDate<(case when l.EMIType=1 then dateadd(D,((b.n-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-1)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-1)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-1)), l.EMIDate) end) then re.Amount+l.LoanAmount when l.LoanDate<>g.Date  then (select sum(t.Amount) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId and t.LoanDate<(case when l.EMIType=1 then dateadd(D,((b.n-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((b.n-1)),l.EMIDate)      ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((b.n-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((b.n-1) * 6), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((b.n-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((b.n-1) * 15), l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((b.n-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((b.n-1)), l.EMIDate)     ");
                sb.AppendLine(" 		else dateadd(M, ((b.n-1)), l.EMIDate) end)) else l.LoanAmount end LoanAmount ");
                // Interest comes from CalLongTarmInt. It receives the loan dates, EMI type,
                // tenure, installment number and the first tranche's amount. It also receives the
                // second tranche's date, amount and EMI, taken from the additional loan or from
                // the latest LoanAddLoanDetails row when there is more than one, and null
                // otherwise. The loan's RoundOffEMI and the rate complete the arguments.
                sb.AppendLine(" 		,dbo.CalLongTarmInt(l.LoanDate,l.EMIDate,l.EMIType,l.Tenure,b.n, ");
                sb.AppendLine(" 		case when re.ALDate is not null then re.ALDate when l.LoanDate<>g.Date and (select Count(*) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId)>1 then (select max(t.LoanDate) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId) else null end , ");
                sb.AppendLine(" 		(case when l.LoanDate<>g.Date then (select t.Amount from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId and t.LoanDate=(select min(tt.LoanDate) from [13001_LoanAddLoanDetails] tt where tt.TransId=l.TransId)) else l.LoanAmount end),case when re.ALDate is not null then re.Amount when l.LoanDate<>g.Date and (select Count(*) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId)>1 then (select tt.Amount from [13001_LoanAddLoanDetails] tt where tt.TransId=l.TransId and tt.LoanDate=(select max(t.LoanDate) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId)) else null end  ");
                sb.AppendLine(" 		,l.RoundOffEMI,case when re.ALDate is not null then re.RoundOffEMI when l.LoanDate<>g.Date and (select Count(*) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId)>1 then (select tt.EMIBalance from [13001_LoanAddLoanDetails] tt where tt.TransId=l.TransId and tt.LoanDate=(select max(t.LoanDate) from [13001_LoanAddLoanDetails] t where t.TransId=l.TransId)) else null end  ");
                sb.AppendLine(" 		,p.Percentage) Interest,l.EMIType,p.Percentage ");
                sb.AppendLine(" 		from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId ");
                sb.AppendLine(" 		left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo  ");
                sb.AppendLine(" 		inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate join Numbers b on b.N<=l.Tenure ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo   ");
                sb.AppendLine(" 		where  ac.status=1 and at.LoanType in (7,8)  and l.AccountNo=@AccountNo) a ");
                // Installment 0 covers the time from the loan date to one period before the first
                // EMI date. It carries no principal, and its interest doubles as its EMIAmount.
                sb.AppendLine(" 		union all  ");
                sb.AppendLine(" 		select bb.Accountno, [EnterDate],bb.branch,bb.SubLoanType, AddIntCalType, ");
                sb.AppendLine(" 		AddIntRate,[Customer],0 [EMINo],bb.Tenure, bb.LoanDate, ");
                sb.AppendLine(" 		bb.PreviousEMIDate EMIDate,bb.LoanDate [PreviousEMIDate] ,  ");
                // Its interest is simple interest up to PreviousEMIDate, rounded. For loans whose
                // loan date differs from the entry date, it is summed over LoanAddLoanDetails
                // tranches dated before that date. Otherwise it is on LoanAmount from LoanDate,
                // plus any additional amount from its own date. Example: 100000 at 12 percent for
                // 20 days gives 100000 × 12 × 20 / 36500 = 657.53, rounded to 658.
                sb.AppendLine(" 		case when bb.LoanDate<>bb.[EnterDate] then isnull((select round(sum(ll.Amt),0) from (select ((t.Amount*bb.Percentage*DATEDIFF(D,t.LoanDate,bb.PreviousEMIDate))/36500)[Amt] from [13001_LoanAddLoanDetails] t  ");
                sb.AppendLine(" 		where t.TransId=bb.TransId and t.LoanDate<bb.PreviousEMIDate) ll),0) else round(((bb.LoanAmount*bb.Percentage*DATEDIFF(D,bb.LoanDate,bb.PreviousEMIDate))/36500)+case when bb.ALDate is not null  ");
                sb.AppendLine(" 		and bb.ALDate<bb.PreviousEMIDate then ((bb.Amount*bb.Percentage*DATEDIFF(D,bb.ALDate,bb.PreviousEMIDate))/36500) else 0 end,0) end EMIAmount  ");
                sb.AppendLine(" 		,case when bb.ALDate is not null and bb.ALDate<bb.PreviousEMIDate then bb.Amount+bb.LoanAmount else bb.LoanAmount end LoanAmount  ");
                sb.AppendLine(" 		, case when bb.LoanDate<>bb.[EnterDate] then isnull((select round(sum(ll.Amt),0) from (select ((t.Amount*bb.Percentage*DATEDIFF(D,t.LoanDate,bb.PreviousEMIDate))/36500)[Amt] from [13001_LoanAddLoanDetails] t  ");
                sb.AppendLine(" 		where t.TransId=bb.TransId and t.LoanDate<bb.PreviousEMIDate) ll),0) else round(((bb.LoanAmount*bb.Percentage*DATEDIFF(D,bb.LoanDate,bb.PreviousEMIDate))/36500)+case when bb.ALDate is not null  ");
                sb.AppendLine(" 		and bb.ALDate<bb.PreviousEMIDate then ((bb.Amount*bb.Percentage*DATEDIFF(D,bb.ALDate,bb.PreviousEMIDate))/36500) else 0 end,0) end Interest, ");
                sb.AppendLine(" 		bb.EMIType,bb.Percentage,0 [Principle],0 [ClosingBalance] from		 ");
                sb.AppendLine(" 		(select l.TransId,l.Accountno,g.date[EnterDate],g.branch,at.SubLoanType,l.loanAmount,case when l.PenalIntType<>'-1' and l.PenalIntType<>'' then  l.PenalIntType else at.AddIntCalType end AddIntCalType, ");
                sb.AppendLine(" 		case when l.PenalIntRate<>0 then l.PenalIntRate else at.AddIntRate end AddIntRate,g.AccountId[Customer],0 [EMINo],l.Tenure, l.LoanDate,re.ALDate,re.Amount, ");
                sb.AppendLine(" 		case when l.EMIType=1 then dateadd(D,((-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((-1)),l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((-1) * 6), l.EMIDate)        ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((-1) * 15), l.EMIDate)        ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((-1)), l.EMIDate)      ");
                sb.AppendLine(" 		else dateadd(M, ((-1)), l.EMIDate) end [PreviousEMIDate] ,l.EMIType,p.Percentage,0 [Principle],0 [ClosingBalance] from   ");
                sb.AppendLine(" 		[13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId  ");
                sb.AppendLine(" 		left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo   ");
                sb.AppendLine(" 		inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate   ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo    ");
                // The row exists only when the loan date is before PreviousEMIDate. A loan
                // starting one period or less before its first EMI therefore gets no installment
                // 0.
                sb.AppendLine(" 		where  ac.status=1 and at.LoanType in (7,8)  and l.AccountNo=@AccountNo and   ");
                sb.AppendLine(" 		l.LoanDate<(case when l.EMIType=1 then dateadd(D,((-1)*7),l.EMIDate) when l.EMIType=2  then dateadd(M,((-1)),l.EMIDate)       ");
                sb.AppendLine(" 		when l.EMIType = 3  then dateadd(M, ((-1) * 3), l.EMIDate)  when l.EMIType = 4  then dateadd(M, ((-1) * 6), l.EMIDate)        ");
                sb.AppendLine(" 		when l.EMIType = 5  then dateadd(M, ((-1) * 12), l.EMIDate) when l.EMIType = 6  then dateadd(D, ((-1) * 15), l.EMIDate)        ");
                sb.AppendLine(" 		when l.EMIType = 8  then dateadd(D, ((-1) * 1), l.EMIDate) when l.EMIType = 7  then dateadd(M, ((-1)), l.EMIDate)      ");
                sb.AppendLine(" 		else dateadd(M, ((-1)), l.EMIDate) end )) bb ) aa  ");
                // #t72 is the credit list for types 7 and 8, built like #t2. Its interest-account
                // part is matched through the loan's own type.
                sb.AppendLine(" 		select [AccountNo],Account,Date,credit, sum(a.credit) OVER (PARTITION BY [AccountNo] ORDER BY [AccountNo],date) [Balance] into #t72    ");
                sb.AppendLine(" 		from (select a.ProfitCenter[AccountNo],a.Account,a.Date,sum(a.credit)credit   ");
                sb.AppendLine(" 		from [10001_LedgerDetails] a    inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter  	  ");
                sb.AppendLine(" 		inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo and a.Account=l.LoanType  ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on  (at.MasterId=a.Account) and at.LoanType  in (7,8)   ");
                sb.AppendLine(" 		where credit>0  and at.LoanType in (7,8) and a.ProfitCenter=@AccountNo   and a.date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId) ");
                sb.AppendLine(" 		group by a.Date,a.ProfitCenter,a.Account   ");
                sb.AppendLine(" 		union all   ");
                sb.AppendLine(" 		select a.ProfitCenter[AccountNo],a.Account,a.Date,sum(a.credit)credit   ");
                sb.AppendLine(" 		from [10001_LedgerDetails] a    inner join [13001_accountstatusdetails] ac on ac.AccountNo=a.ProfitCenter  	  ");
                sb.AppendLine(" 		inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on   at.MasterId=l.LoanType and (at.InterestAccount=a.Account) and at.LoanType  in (7,8)   ");
                sb.AppendLine(" 		where credit>0  and at.LoanType in (7,8) and a.ProfitCenter=@AccountNo  and a.date<=@AsOnDate  and a.TransId not in (select t.TransId from [13001_ScrollAdjustDetails] t where t.TTransId=@TransId)  ");
                sb.AppendLine(" 		group by a.Date,a.ProfitCenter,a.Account   ");
                sb.AppendLine(" 		union all  ");
                sb.AppendLine(" 		select l.AccountNo,l.loanType,l.LoanDate[Date],(lo.PrinciplePending)[Credit] from [13001_LoanGeneralDetails] l   ");
                sb.AppendLine(" 		inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  ");
                sb.AppendLine(" 		where ac.status=1  and at.LoanType  in (7,8) and  (lo.PrinciplePending)>0 and l.AccountNo=@AccountNo  ");
                sb.AppendLine(" 		union all  ");
                sb.AppendLine(" 		select l.AccountNo,at.InterestAccount,l.LoanDate[Date],(lo.IntesestPending)[Credit] from [13001_LoanGeneralDetails] l   ");
                sb.AppendLine(" 		inner join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId  inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine(" 		inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  ");
                sb.AppendLine(" 		where ac.status=1  and at.LoanType  in (7,8) and  ( lo.IntesestPending)>0	and l.AccountNo=@AccountNo	  ");
                sb.AppendLine(" 		) a  ");

                // #tt71 works out LICD as in the other paths for any type 7 or 8 account. The
                // summary reads only LICD from it.
                sb.AppendLine(" 		select l.accountNo,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),      ");
                sb.AppendLine(" 		case when l.LoanDate<>g.Date then ( c.LastIntCalDate )   else  l.LoanDate end )[LICD]  ");
                sb.AppendLine(" 		,isnull((select max(lr.IntCalculateddate) from [13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),      ");
                sb.AppendLine(" 		case when l.LoanDate<>g.Date then isnull(c.PenalLastIntCalDate,c.LastIntCalDate)   else  l.LoanDate end )[ALICD]   ");
                sb.AppendLine(" 		into #tt71  from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType    ");
                sb.AppendLine(" 		inner join [10001_GeneralInfoDetails] g on l.TransId=g.transid inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo  ");
                sb.AppendLine(" 		left join [13001_LoanOpeningDetails]  c on l.transid=c.transid  ");
                sb.AppendLine(" 		where  ac.status=1  and at.LoanType  in (7,8) and l.AccountNo=@AccountNo   ");
                sb.AppendLine(" 		order by l.Accountno  			 ");
                // #tt73 applies the same due-date, age and unpaid-split rules as #tt3 to this
                // schedule, installment 0 included.
                sb.AppendLine(" 		select *,case when isnull(DueDate,@AsOnDate)>EnterDate then   ");
                sb.AppendLine(" 		case when isnull(DueDate,@AsOnDate)>EMIDate then datediff(d,EMIDate,isnull(DueDate,@AsOnDate)) else 0 end else 0 end[AgeDay],  ");
                sb.AppendLine(" 		case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.emi else (aa.semi-[Paid]) end else 0 end[Balance]   ");
                sb.AppendLine(" 		,case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Principal			  ");
                sb.AppendLine(" 		else  (case when  (aa.semi-[Paid])>=aa.Principal then aa.Principal  else (aa.semi-[Paid]) end ) end  ");
                sb.AppendLine(" 		else 0 end [PP]	,case when SubLoanType=7 then 0 else (case when (aa.semi-[Paid])>0 then case when (aa.semi-[Paid])>=aa.EMI then aa.Interest 			  ");
                sb.AppendLine(" 		else  (case when  (aa.semi-[Paid])>=aa.Principal then ((aa.semi-[Paid])- aa.Principal)  else 0 end ) end  ");
                sb.AppendLine(" 		else 0 end ) end [PI] into #tt73 from (select *,(select min(t.Date) from #t72 t where t.AccountNo=a.AccountNo and t.balance>=a.SEMI)[DueDate]  ");
                sb.AppendLine(" 		,isnull((select MAx(t.balance) from #t72 t where t.AccountNo=a.AccountNo),0) [Paid] from  #tt77 a ) aa order by AccountNo,EMINo  			 ");
                // Summary for types 7 and 8. Its pending totals filter on both the account and
                // @AsOnDate.
                sb.AppendLine(" 		select  (branch)[Branch],(l.MemberNo)MemberNo,(a.Customer)Customer,l.LoanDate,(select min(t.EMIDate) from #tt73 t where t.AccountNo=a.AccountNo)EMIDate,(select t.LICD from #tt71 t where t.AccountNo=a.accountNo)[LICD],(select Max(t.EMIDate) from #tt73 t where t.AccountNo=a.AccountNo)EndDate,(a.AccountNo)AccountNo,(l.LoanType)[LoanType]  ");
                // LoanAmount is the schedule's total principal, to which installment 0 adds
                // nothing. EMI is the largest EMI due by @AsOnDate, and it is null when nothing is
                // due yet.
                sb.AppendLine(" 		,(select  sum(t.Principal) from #tt73 t where t.AccountNo=a.AccountNo) [LoanAmount],(select  max(t.EMI) from #tt73 t where t.AccountNo=a.AccountNo and t.EMIDate<=@AsOnDate)[EMI],(select  sum(t.Principal) from #tt73 t where t.AccountNo=a.AccountNo) -isnull((select sum(t.credit) from #t72 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[BalancePrinciple],isnull((select sum(t.credit) from #t72 t where t.AccountNo=a.AccountNo and t.Account=l.LoanType),0)[PaidPrinciple],isnull((select sum(t.credit) from #t72 t where t.AccountNo=a.AccountNo and t.Account<>l.LoanType),0)[PaidInterest]  ");
                sb.AppendLine(" 		,(select  sum(t.PP) from #tt73 t where t.AccountNo=a.AccountNo and t.EMIDate<=@AsOnDate  )[PendingPrinciple],(select sum(t.PI) from #tt73 t where t.AccountNo=a.AccountNo and t.EMIDate<=@AsOnDate)[PendingInt],sum(round(case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )   ");
                sb.AppendLine(" 		when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end,0))-isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo   and (@TransId is null or lr.TransId<>@TransId)),0)[AddInt],(select  sum(t.Balance) from #tt73 t where t.AccountNo=a.AccountNo and t.EMIDate<=@AsOnDate  )[EMIBalance],a.AddIntCalType,p.Percentage ,0 as [PInt] ");
                sb.AppendLine(" 		from #tt73 a	inner join [13001_LoanGeneralDetails] l on a.AccountNo=l.AccountNo inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  ");
                sb.AppendLine(" 		--where a.EMIDate<=@AsOnDate  ");
                sb.AppendLine(" 		group by a.AccountNo,SubLoanType,l.MemberNo,a.Customer,l.LoanDate,l.LoanType,a.branch,a.AddIntCalType,p.Percentage	--having sum(Balance)>0  ");
                sb.AppendLine(" 		order by case when left((a.AccountNo),1) like '%[A-Za-z]%' then left((a.AccountNo),1) + right('0000000000'  + substring((a.AccountNo),2,len((a.AccountNo)) - 1), 9) else right('0000000000' + (a.AccountNo), 10) end   ");
                // Detail rows, with PAI worked out as in the other schedule paths, excluding the
                // @TransId receipt's adjustments.
                sb.AppendLine(" 			select *,case when (sum(b.AddInt) over (order by b.emino))>b.AdjstAddInt then case when (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt>b.AddInt then b.AddInt else (sum(b.AddInt) over (order by b.emino))-b.AdjstAddInt end   else 0 end[PAI],0 as AP ,0 as AI  from (select *,round((case when a.AgeDay>0 then ( case when a.AddIntCalType=1 then ((a.EMI*a.AddIntRate)/100 )  ");
                sb.AppendLine(" 			when a.AddIntCalType=2 then ((a.EMI*a.AddIntRate*a.AgeDay)/36500 ) else 0 end) else 0 end ),0)[AddInt],isnull((Select sum(lr.AdjustedAddInterest+lr.RebateAmount) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo and (@TransId is null or lr.TransId<>@TransId)),0)AdjstAddInt From #tt73 a ) b");
                sb.AppendLine(" 		drop table #tt71	drop table #t72 drop table #tt77 drop table #tt73  ");

                sb.AppendLine(" end ");

                // The whole batch runs in one call, and the IF chain on the server decides which
                // result sets come back. A SubLoanType 7 account on the type-1 path outside
                // interest type 4 gets three tables, every other matched account gets two, and an
                // unmatched account gets none.
                ds = objTC.GetDataSetUsingQry(sb.ToString());
            }
            catch (Exception)
            {
                
            }
            // Returns the helper's DataSet, or the empty one created at the start when anything
            // threw.
            return ds;
        }
    }

}
