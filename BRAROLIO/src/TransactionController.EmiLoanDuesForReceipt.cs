/*
 * Works out how much EMI is owing on one active loan account as of a given date. One method builds
 * a single SQL statement that reads the loan, its account type, rate, opening arrears and latest
 * reschedule. The statement picks a formula by account type and subtracts what receipts have
 * already covered. The first row's EMIBalance goes into the supplied text box, and the table is
 * returned as well.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// The balance is written into EmiBalnce as a side effect, and callers can also read it
        /// from the returned table's EMIBalance column.
        /// </summary>
        public DataTable GetLoantsDetailsForEMILoanReceipts(string AccountNo, DateTime dtDate, DevExpress.XtraEditors.TextEdit EmiBalnce)
        {
            // Created before the try, so an empty table is returned if building or running the
            // query throws.
            DataTable dsEmibalnce = new DataTable();
            try
            {
                StringBuilder strQry = new StringBuilder();

                // The date is inlined as month-day-year text into a declared date variable, so
                // every later comparison uses @AsOndate.
                strQry.AppendLine(" declare @AsOndate date='" + dtDate.ToString("MM-dd-yyyy") + "'  ");





                // First branch, for non-type-9 accounts with Calculations 8: the EMI amount times
                // the number of installments due, less receipts and opening arrears. isnull(re.…,
                // l.…) prefers the latest reschedule's terms over the original loan's.
                strQry.AppendLine(" select case when at.LoanType<>9 and at.Calculations=8 then (isnull (re.RoundOffEMI,l.RoundOffEMI) *  case when isnull(re.EMIDate,l.EMIDate)<= @AsOndate then (case when  ");
                // Elapsed time is counted in days for EMIType 1, 6 and 8, and in whole months
                // through FullMonthsSeparation for the others.
                strQry.AppendLine("  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6  ");
                strQry.AppendLine("  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)     ");
                strQry.AppendLine("   else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) /   ");
                // Divisors turn elapsed units into periods: 7 days for type 1, 15 days for type 6,
                // and 3, 6 or 12 months for types 3, 4 and 5, otherwise 1. Adding 1 counts the
                // installment on EMIDate itself. For example, type 1 with EMIDate 10 days back
                // gives 10/7 = 1 (DATEDIFF is an integer), plus 1, so 2 are due.
                strQry.AppendLine("  (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 ");
                strQry.AppendLine("   when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 when l.EMIType = 5 then 12 when l.EMIType = 6 then 15  when l.EMIType = 8 then 1 when l.EMIType = 8 ");
                // The count is capped at the tenure, so the due amount stops growing once the
                // schedule ends, and it is 0 before EMIDate.
                strQry.AppendLine("   then 1 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure)  ");

                strQry.AppendLine("   then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, ");
                strQry.AppendLine("   isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)    ");
                strQry.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 ");
                strQry.AppendLine("  when l.EMIType = 4 then 6 "); strQry.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1) end) else 0 end) -  ");


                strQry.AppendLine("   (isnull((select sum(lr.EMIAdjustedAmount)  ");
                strQry.AppendLine("  from[13001_LoanReceiptDetails] lr ");
                // This branch credits receipts by EMIAdjustedAmount. Opening pending principal is
                // always added, and opening pending interest is left out for LoanType 7.
                strQry.AppendLine("  where lr.AccountNo = l.AccountNo),0)+isnull(lo.PrinciplePending,0)+(case when at.LoanType<>7 then isnull(lo.IntesestPending ,0) else 0 end))  ");

                // Second branch, for Calculations 9: the due amount is the same, but receipts are
                // credited by AdjustedPrincipal plus AdjustedInterest.
                strQry.AppendLine("  when at.LoanType<>9 and at.Calculations=9 then (isnull (re.RoundOffEMI,l.RoundOffEMI) *  case when isnull(re.EMIDate,l.EMIDate)<= @AsOndate then (case when  ");
                strQry.AppendLine("  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6  ");
                strQry.AppendLine("  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                 "   else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) /  ");

                // With a reschedule, only receipts dated after it are credited. In the final else,
                // LoanType 9 counts installments with calEMINumber. It adds interest from the loan
                // date to EMIDate moved back (by 15 days if its day is 15 or 30, else by day minus
                // 15; day 20 moves back 5). For example, 30 days on 100000 at 12 gives
                // 30*100000*12/36500, about 986. EMIType 7 owes the loan plus additional loans.
                // Interest receipts are not credited for LoanType 7 or subloantype 7 or 10.
                strQry.AppendLine("  (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 "
                 + "   when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 when l.EMIType = 5 then 12 when l.EMIType = 6 then 15  when l.EMIType = 8 then 1 when l.EMIType = 8 "
                + "   then 1 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure)   "
                + "   then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D,  "
               + "   isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  "
                 + "  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 "
                 + "  when l.EMIType = 4 then 6 "
                 + "  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1) end) else 0 end) -  "
                 + "   (isnull((select sum(lr.AdjustedPrincipal+lr.AdjustedInterest)  "
                + "  from[13001_LoanReceiptDetails] lr   inner join   [10001_GeneralInfoDetails] bbb on lr.TransId=bbb.TransId  "
                + "  where lr.AccountNo = l.AccountNo and (re.accountno is null or bbb.date>re.date)),0)+isnull(lo.PrinciplePending,0)+(case when at.LoanType<>7 then isnull(lo.IntesestPending ,0) else 0 end))   "

                + " else (case when at.LoanType=9 then  ((isnull (re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate)) +((DATEDIFF(D,l.loandate "
               + ",DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))"
               + "*l.loanamount*p.percentage)/36500 ))   "
                + " when l.EMIType = 7  then (l.LoanAmount+isnull((select sum(ad.Amount) from [13001_AdditionalLoanDetails] ad where ad.AccountNo=l.AccountNo),0))  else   (isnull (re.RoundOffEMI,l.RoundOffEMI) *  case when isnull(re.EMIDate,l.EMIDate)<= @AsOndate then (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 "
               + "then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   "
                + " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / "
               + "(case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1  "
                + "when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 when l.EMIType = 5 then 12 when l.EMIType = 6 then 15  when l.EMIType = 8 then 1 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure)   "
                 + " then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   when l.EMIType = 8 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)    "
                 + "else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   "
                + "when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1) end) else 0 end)  end) -  " +


                "(isnull((select sum(lr.AdjustedPrincipal)+(case when at.LoanType<>7  and at.subloantype<>7 and at.subloantype<>10 then sum(lr.AdjustedInterest) else 0 end) from[13001_LoanReceiptDetails] lr  " +
                "where lr.AccountNo = l.AccountNo),0)+isnull(lo.PrinciplePending,0)+(case when at.LoanType<>7 then isnull(lo.IntesestPending ,0) else 0 end)) end [EMIBalance] "

                );
                // General info, rate, account type and status are inner joins, so a loan lacking
                // any of them yields no row; opening balances and reschedules are optional.
                strQry.AppendLine(" from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] b on l.TransId=b.TransId   left join [13001_LoanEMIDetails] le on l.TransId=le.TransId ");
                strQry.AppendLine(" inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId   ");
                strQry.AppendLine(" inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType");
                // Only the reschedule row with the latest date for the account is matched, so the
                // most recent terms apply.
                strQry.AppendLine(" left join [13001_LoanRescheduleDetails] re on re.Accountno=l.AccountNo and re.date=(select MAX(ree.date) from [13001_LoanRescheduleDetails] ree where ree.AccountNo=re.AccountNo)");

                strQry.AppendLine(" inner join[13001_AccountStatusDetails] ac on ac.AccountNo = l.AccountNo ");

                // Quotes are doubled before the account number is inlined, and null becomes empty.
                // Only loans dated on or before the as-of date with status 1 qualify.
                strQry.AppendLine("  where l.AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' and l.loandate<= @AsOndate  and ac.status=1 ");

                dsEmibalnce = objTC.GetDataTableUsingQry(strQry.ToString());
                if (dsEmibalnce.Rows.Count > 0)
                {
                    // An empty result leaves the text box unchanged, and a NULL balance becomes an
                    // empty string through Convert.ToString.
                    EmiBalnce.Text = Convert.ToString(Convert.ToString(dsEmibalnce.Rows[0]["EMIBalance"]));
                }

            }
            catch (Exception ex)
            {
                // Errors are shown to the user, not rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // Any exception is shown in a message box, and the caller gets the table as it stood,
            // which is empty if the query did not finish.
            return dsEmibalnce;
        }


    }
}
