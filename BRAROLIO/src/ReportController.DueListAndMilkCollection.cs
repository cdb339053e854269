/*
 * Builds and runs the queries behind two report grids, a loan due list and a milk collection list,
 * and returns each as a DataSet. The first RetriveDueListReport overload writes one T-SQL batch.
 * That batch computes schedule, principal, interest and additional-interest figures for each loan
 * into a temp table, applies status, date and filter conditions, selects the rows still owing and
 * drops the table. The second overload builds no SQL: it packs the same choices into a JSON header
 * for objReportDataController. RetriveMilkCollectedReport builds a plainer date-range query. Both
 * SQL builders pass comma-separated filter lists through QuoteSqlInList, and "-1" in any filter
 * means no restriction.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using System.Data.Sql;
using TestWebApi;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Returns a DataSet with one table of loans that still owe principal or interest as of
        /// Todate. The table is built by one batch run through objTC.GetDataTableUsingQry. Only the
        /// date part of Todate is used. ReportName chooses whether loans are limited to those with
        /// an instalment date already reached.
        /// </summary>
        public DataSet RetriveDueListReport(DateTime Todate, string Branch, bool SBranchs, string LoanType,
            bool sLoanType, string Directors, bool sDirectors, string ReportName)
        {
            DataSet DS = new DataSet();
            StringBuilder Build = new StringBuilder();
            // Every later reference to the as-on date reads this variable, so the batch has a
            // single date. The date is written as month-day-year text into a variable of type
            // date.
            Build.AppendLine(" declare @AsOnDate date='" + Todate.ToString("MM-dd-yyyy") + "' ");
            // The address columns come from a left join, so they are null for customers with no
            // address row.
            Build.AppendLine("  select dbo.GetNameById(ad.State)[State],dbo.GetNameById(ad.District)[District],dbo.GetNameById(ad.City)[City], ");
            Build.AppendLine("  dbo.GetNameById(l.AccountNo)[Account No],dbo.GetNameById(l.MemberNo)[MemberNo],dbo.GetNameById(g.AccountId)[Customer],dbo.GetNameById(l.LoanType)[LoanType]  ");
            // The pattern isnull(re.X, l.X) used throughout lets the latest reschedule row
            // override the original loan terms. Where no reschedule row was joined, the original
            // loan columns are used unchanged.
            Build.AppendLine("  ,isnull(re.LoanAmount,l.LoanAmount)[Loan Amount], re.EMIDate");
            // EndDate is the first EMI date plus tenure multiplied by one period. EMIType 1 counts
            // 7 days per period, 6 counts 15 days, 2 counts 1 month, 3 counts 3 months, 4 counts 6
            // months, 5 counts 12 months, and 7 or any other value counts 1 month. For example,
            // tenure 12 with EMIType 3 and first EMI on 1 Apr ends 36 months after 1 Apr.
            Build.AppendLine(" ,l.LoanDate,case when l.EMIType=1 then dateadd(D,(isnull(re.tenure,l.Tenure)*7),isnull(re.EMIDate,l.EMIDate))  ");
            Build.AppendLine(" when l.EMIType=2  then dateadd(M,(isnull(re.tenure,l.Tenure)),isnull(re.EMIDate,l.EMIDate))    ");
            Build.AppendLine(" when l.EMIType = 3  then dateadd(M, (isnull(re.tenure,l.Tenure) * 3), isnull(re.EMIDate,l.EMIDate))    ");
            Build.AppendLine(" when l.EMIType = 4  then dateadd(M, (isnull(re.tenure,l.Tenure) * 6), isnull(re.EMIDate,l.EMIDate))     ");
            Build.AppendLine(" when l.EMIType = 5  then dateadd(M, (isnull(re.tenure,l.Tenure) * 12), isnull(re.EMIDate,l.EMIDate))    ");
            Build.AppendLine(" when l.EMIType = 6  then dateadd(D, (isnull(re.tenure,l.Tenure) * 15), isnull(re.EMIDate,l.EMIDate))     ");
            Build.AppendLine(" when l.EMIType = 7  then dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate))   ");
            Build.AppendLine(" else dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate)) end[EndDate],  ");
            // LastInterestCalDate takes the latest IntCalculateddate from any receipt on the
            // account, with no date limit. When the account has no receipts, it falls back in
            // order. If the loan date differs from the transaction date, it uses the opening
            // LastIntCalDate. For LoanType 9 it uses the loan date. Otherwise it uses one period
            // before the first EMI date, except EMIType 7, which uses the loan date. For example,
            // EMIType 2 with first EMI on 10 Feb gives 10 Jan.
            Build.AppendLine(" isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),    ");
            Build.AppendLine(" case when l.LoanDate<>g.Date then lo.LastIntCalDate else (case when at.LoanType=9 then l.LoanDate else    ");
            Build.AppendLine(" (case when l.EMIType = 1 then dateadd(D, (-7), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 2  then dateadd(M, -1, isnull(re.EMIDate,l.EMIDate))     ");
            Build.AppendLine(" when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate))     ");
            Build.AppendLine(" when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate))    ");
            Build.AppendLine(" when l.EMIType = 7  then l.LoanDate  else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end) end) end )[LastInterestCalDate]  ");
            // Installment No is the full months since the first EMI date plus one. It is always
            // counted in months, whatever the EMIType, and unlike Installment Date it is not
            // capped at the tenure.
            Build.AppendLine(" ,isnull(re.RoundOffEMI,l.RoundOffEMI)[EMI],isnull(re.Tenure,l.Tenure)Tenure,[dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@AsOnDate)+1[Installment No], ");
            // For LoanType 9 the instalment date comes from dbo.calEMIDate. It is given the
            // elapsed months capped at the tenure, the first EMI date, and the reschedule date or
            // else the loan date.
            Build.AppendLine("  case when at.LoanType=9 then  [dbo].[calEMIDate]((case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@AsOnDate)>isnull(re.Tenure,l.Tenure) then isnull(re.Tenure,l.Tenure) else [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@AsOnDate) end),isnull(re.EMIDate,l.EMIDate),isnull(re.Date,l.LoanDate)) ");
            // Outside LoanType 9, the instalment date is the first EMI date plus the elapsed full
            // months. It is floored at zero when the as-on date is before the first EMI. It is
            // held at tenure − 1 months on once the months plus one exceed the tenure. An EMIDate
            // of 10 Jan with an as-on date of 25 Mar gives 10 Mar.
            Build.AppendLine("  else (case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate)+1> isnull(re.tenure,l.Tenure) then dateadd(M,isnull(re.tenure,l.Tenure)-1,isnull(re.EMIDate,l.EMIDate)) else dateadd(M,(case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate)>=0 then [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate) else 0 end),isnull(re.EMIDate,l.EMIDate)) end) end ");
            Build.AppendLine("  [Installment Date]  ");
            // Balance Principle is the original loan amount minus principal adjusted by receipts
            // and minus the opening PrinciplePending. Only receipts dated on or before the as-on
            // date count, and after a reschedule only those dated after it. For example, a loan of
            // 100000 with 30000 adjusted and 5000 opening pending gives 65000.
            Build.AppendLine("  ,(l.loanAmount -(isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails]   ");
            Build.AppendLine("  lr  inner join [10001_GeneralInfoDetails] gg on lr.TransId=gg.TransId  ");
            Build.AppendLine("  where ((re.Date is null or gg.date>re.Date) and   gg.Date<=@AsOnDate) and  lr.AccountNo=l.AccountNo),0)+ISNULL(lo.PrinciplePending,0)))[Balance Principle]  ");

            // Pending Principle is the principal due so far less what was paid. For EMIType 7 the
            // whole loan amount is due. LoanType 9 uses dbo.calEMIPrincipalAmount. SubLoanType 7
            // uses RoundOffEMI times the instalments due. Interest type 2 uses
            // dbo.calEMIPrincipalAmountRegular with the instalments due and 12. Every other loan
            // uses RoundOffPrinciple times the instalments due.
            Build.AppendLine("  ,(case when l.EMIType=7 then l.loanAmount   ");
            Build.AppendLine("  when at.LoanType=9 then dbo.[calEMIPrincipalAmount](l.EMI,l.LoanAmount,p.Percentage,l.Tenure,[dbo].[calEMIDate](dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate),l.EMIDate,l.LoanDate),  ");
            // The instalments due are counted as elapsed units divided by the period length, plus
            // one, capped at the tenure. The elapsed units are days for EMIType 1 and 6 and full
            // months otherwise. The periods are 7 or 15 days and 1, 3, 6 or 12 months. Day counts
            // divide as integers, so EMIType 1 at 20 days gives 20/7 = 2, plus 1 is 3, and a
            // tenure of 2 caps it at 2.
            Build.AppendLine("  l.EMIDate,l.LoanDate) else  (case when at.SubLoanType=7 then  (((/*l.loanAmount/isnull(re.tenure,l.Tenure)*/isnull(re.RoundOffEMI,l.RoundOffEMI))*(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)        ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation](isnull(re.EMIDate, l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure, l.Tenure) then isnull(re.tenure, l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate, l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate, l.EMIDate), @AsOndate)        ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation](isnull(re.EMIDate, l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)) )   when l.interesttype=2 then    ");
            Build.AppendLine("   ([dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end),12))  ");
            // Here the rescheduled RoundOffPrinciple falls back to the EMI detail row (le), not to
            // the loan row. Because le is left-joined, the value is null when neither row supplies
            // it.
            Build.AppendLine("    else  (((/*l.loanAmount/isnull(re.tenure,l.Tenure)*/isnull(re.RoundOffPrinciple,le.RoundOffPrinciple))*(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)) )    ");
            Build.AppendLine("  end)   end) ");

            // This subtracts the same paid principal and opening pending amount as Balance
            // Principle. Pending Principle is therefore principal due to date minus principal
            // settled.
            Build.AppendLine("  -(isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails]   ");
            Build.AppendLine("  lr  inner join [10001_GeneralInfoDetails] gg on lr.TransId=gg.TransId where ((re.Date is null or gg.date>re.Date) and  gg.Date<=@AsOnDate)  and   lr.AccountNo=l.AccountNo),0)+ ISNULL(lo.PrinciplePending,0))  ");
            Build.AppendLine("  [Pending Principle]   ,   ");

            // For LoanType 9, interest due is RoundOffEMI times dbo.calEMINumber, minus the
            // principal part from dbo.calEMIPrincipalAmount. A broken-period amount is added
            // unless the transaction remarks are '1'. That amount counts days from the loan date
            // to the first EMI date shifted back: 15 days when its day is 15 or 30, otherwise day
            // minus 15. It charges those days times the amount times the percentage over 36500.
            // For example, EMI on 20 Mar shifts to 15 Mar, and a loan on 1 Mar gives 14 days, so
            // 100000 at 12 gives about 460.27.
            Build.AppendLine("  case when at.LoanType=9 then  (((isnull(re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate))-dbo.[calEMIPrincipalAmount](l.EMI,   ");
            Build.AppendLine("  l.LoanAmount,p.Percentage,isnull(re.tenure,l.Tenure),@AsOndate,isnull(re.EMIDate,l.EMIDate),l.LoanDate))+ ");
            Build.AppendLine("  (case when g.remarks='1' then 0 else ((DATEDIFF(D,l.loandate ,DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))*l.loanamount*p.percentage)/36500 )end))  ");
            Build.AppendLine("   - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr   ");
            // Interest adjusted by receipts in the same date window, plus the opening
            // IntesestPending, is subtracted so that only unpaid interest remains.
            Build.AppendLine("   inner join [10001_GeneralInfoDetails] gg on lr.TransId=gg.TransId where ((re.Date is null or gg.date>re.Date) and  gg.Date<=@AsOnDate)  and  lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))      ");
            // For SubLoanType 7 that is not EMIType 7, interest is simple interest on the
            // outstanding principal. It runs from the last interest date to the as-on date. The
            // last interest date is the latest IntCalculateddate in the receipt window, else the
            // opening LastIntCalDate, else the loan date. For example, 50000 outstanding for 30
            // days at 12 gives 50000 × 30 × 12 / 36500, about 493.15.
            Build.AppendLine("  when  l.emitype<>7 then   ");
            Build.AppendLine("       case when at.SubLoanType = 7 then((l.loanAmount - (isnull((select sum(lr.AdjustedPrincipal) from[13001_LoanReceiptDetails] ");
            Build.AppendLine(" lr  inner join[10001_GeneralInfoDetails] gg on lr.TransId = gg.TransId where((re.Date is null or gg.date > re.Date) and gg.Date <= @AsOnDate) and   lr.AccountNo = l.AccountNo), 0) + ISNULL(lo.PrinciplePending, 0))) *(datediff(d, (isnull((select max(lr.IntCalculateddate) ");
            Build.AppendLine("   from[13001_LoanReceiptDetails] lr  inner join[10001_GeneralInfoDetails] gg on lr.TransId = gg.TransId where((re.Date is null or gg.date > re.Date) and  gg.Date <= @AsOnDate) and   lr.AccountNo = l.AccountNo),isnull(lo.LastIntCalDate, l.LoanDate))),@AsOnDate)   ");
            Build.AppendLine("   + (case when(isnull((select max(lr.IntCalculateddate)  from[13001_LoanReceiptDetails] lr  inner join[10001_GeneralInfoDetails] gg on lr.TransId = gg.TransId where((re.Date is null or gg.date > re.Date) and gg.Date <= @AsOnDate) and   lr.AccountNo = l.AccountNo),   ");
            Build.AppendLine("   isnull(lo.LastIntCalDate, l.LoanDate)))= l.LoanDate then 0 else 0 end))*p.Percentage)/ 36500 else  ");
            // Interest type 2 takes RoundOffEMI times the instalments due minus the regular
            // principal from dbo.calEMIPrincipalAmountRegular. Other loans take RoundOffEMI minus
            // RoundOffPrinciple, each times the same capped instalment count. The result is the
            // interest share of the EMIs due.
            Build.AppendLine("             (case when l.interesttype=2 then    ");
            Build.AppendLine("   (isnull(re.RoundOffEMI,l.RoundOffEMI)  * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))   ");
            Build.AppendLine("  -([dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end),12))    ");
            Build.AppendLine("    else     ((isnull(re.RoundOffEMI,l.RoundOffEMI) * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))-((/*l.loanAmount/isnull(re.tenure,l.Tenure)*/isnull(re.RoundOffPrinciple,le.RoundOffPrinciple))*(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)       ");
            Build.AppendLine("  else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6    ");
            Build.AppendLine("  when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)) )  end)  - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr    ");
            Build.AppendLine("   inner join [10001_GeneralInfoDetails] gg on lr.TransId=gg.TransId where ((re.Date is null or gg.date>re.Date) and  gg.Date<=@AsOnDate)  and  lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))   end  ");
            // EMIType 7 loans outside LoanType 9 take interest from
            // dbo.CalInterestForOneTimeLoans. The last interest date is taken from all receipts
            // with no date limit. If there are none, it is the opening LastIntCalDate when the
            // loan date differs from the transaction date, else the loan date. Receipts are not
            // subtracted in this branch.
            Build.AppendLine("   else dbo.CalInterestForOneTimeLoans(l.AccountNo,l.LoanType,@AsOnDate,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),      ");
            Build.AppendLine("  case when l.LoanDate<>g.Date then lo.LastIntCalDate else ( l.LoanDate) end ),l.LoanDate ,p.percentage)    end [Pending Interest] ,   ");


            // AddInt is computed only for EMIType 2 to 5 and 7, and every other EMIType gets 0.
            // Types 2 to 5 use dbo.GetAddIntofPendings when AddIntCalType is 4. They use
            // dbo.GetAddIntofPendingsEMI when it is 1, 2, 3 or 8, and 0 for any other value.
            Build.AppendLine("  ( case when  l.emitype=2 or l.emitype=3 or l.emitype=4 or l.emitype=5  then    ");
            Build.AppendLine("  (case when at.AddIntCalType=4 then [dbo].GetAddIntofPendings(l.AccountNo,@AsOnDate,l.EMiDate,l.loanDate,l.RoundoffEMI,l.tenure,at.AddintRate)       ");
            Build.AppendLine("  when at.AddIntCalType=1 or at.AddIntCalType=2 or at.AddIntCalType=3  or at.AddIntCalType=8   then [dbo].[GetAddIntofPendingsEMI](l.AccountNo,@AsOnDate,l.EMiDate,l.loanDate,l.RoundoffEMI,l.tenure,at.AddintRate, at.AddIntCalType,l.emitype,l.InterestType,le.RoundOffPrinciple,p.Percentage)    ");
            Build.AppendLine("  else 0 end )  when  l.emitype=7  then    ");
            // One-time loans pass the loan date plus tenure months as the end date, together with
            // the add-interest rate, calculation type and Days from the account type.
            Build.AppendLine("  dbo.[CalAddInterestForOneTimeLoans](l.AccountNo,l.LoanType,@AsOnDate,isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),       ");
            Build.AppendLine("  case when l.LoanDate<>g.Date then lo.LastIntCalDate else ( l.LoanDate) end ),l.LoanDate ,dateAdd(M,(l.tenure),l.loandate) ,p.percentage,at.AddintRate,at.AddIntCalType,at.Days)     ");
            // Adjusted additional interest is subtracted except for EMIType 7. It covers all
            // receipts up to the as-on date, without the reschedule window used for principal and
            // interest.
            Build.AppendLine("  else 0 end )-(case  when  l.emitype=7 then 0 else isnull((select isnull(sum(lr.AdjustedAddInterest),0.00) from [13001_LoanReceiptDetails] lr inner join [10001_generalinfodetails] ga on ga.transid=lr.transid    ");
            Build.AppendLine("  where lr.AccountNo=l.AccountNo and ga.Date<=@AsOndate),0) end )[AddInt]    ");
            // The per-loan figures are written into #tt so that the final select can test and
            // combine the computed columns by name. That select and the drop run in the same
            // batch.
            Build.AppendLine("  into #tt from [13001_LoanGeneralDetails] l      ");
            // The inner joins drop any loan that lacks a general, transaction-id, percentage,
            // account type or status row. The address, EMI detail, reschedule and opening rows are
            // optional.
            Build.AppendLine("  inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId   ");
            Build.AppendLine("  inner join [10001_TransIDDetails] t on t.TransId=l.TransId   ");
            // Every matching address row for the customer produces its own output row for the
            // loan.
            Build.AppendLine("  left join [10001_AddressInfoDetails] ad on ad.MasterName=g.AccountId  ");
            Build.AppendLine("    left join [13001_LoanEMIDetails] le on l.TransId=le.TransId  ");
            // Only the reschedule row dated at the account's latest reschedule date is joined.
            // Loans never rescheduled keep null re columns, so the original terms apply.
            Build.AppendLine("  left join [13001_LoanRescheduleDetails] re on re.Accountno=l.AccountNo and re.date=(select MAX(ree.date) from [13001_LoanRescheduleDetails] ree where ree.AccountNo=re.AccountNo)  ");
            Build.AppendLine("  inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  left join [13001_LoanOpeningDetails] lo on l.TransId=lo.TransId  ");
            Build.AppendLine(" inner join [13001_accountstatusdetails] ac on ac.AccountNo=l.AccountNo");
            // The name is compared exactly. "Due List Report As on Date" lists every loan with
            // status 1. Any other name also requires the instalment date to be on or before the
            // as-on date. That expression is repeated here because a select alias cannot be used
            // in the same statement's where clause.
            if (ReportName == "Due List Report As on Date")
            {
                Build.AppendLine("  where  ac.status=1 ");
            }
            else
            {
                Build.AppendLine("  where  ac.status=1 and (case when   at.loantype=9 then [dbo].[calEMIDate]((case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@AsOnDate)>isnull(re.tenure,l.tenure) then isnull(re.tenure,l.tenure) else [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@AsOnDate) end)  ,isnull(re.EMIDate,l.EMIDate),isnull(re.Date,l.LoanDate)) else (case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate)+1> isnull(re.tenure,l.Tenure) then dateadd(M,isnull(re.tenure,l.Tenure)-1,isnull(re.EMIDate,l.EMIDate)) else dateadd(M,(case when [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate)>=0 then [dbo].[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate),@asondate) else 0 end),isnull(re.EMIDate,l.EMIDate)) end) end)<=@AsOnDate  ");
            }

            // Branch has no switch flag. For LoanType and Directors, a true flag or "-1" leaves
            // out the condition.
            if (Branch != "-1")
            {
                Build.AppendLine("and g.branch in (" + QuoteSqlInList(Branch) + ")");
            }
            if (!sLoanType && LoanType != "-1")
            {
                Build.AppendLine("and l.LoanType in (" + QuoteSqlInList(LoanType) + ")");
            }

            if (!sDirectors && Directors != "-1")
            {
                Build.AppendLine("and l.Director in (" + QuoteSqlInList(Directors) + ")");
            }

            // Negative pending interest and AddInt show as 0, and pending interest is rounded to
            // whole units. Pending Installments divides the unclipped principal plus interest by
            // the EMI and rounds up, so 4000 plus 500 with an EMI of 1200 gives 4. It is 0 when
            // the EMI is not positive. Only loans whose principal plus raw interest is above zero
            // are kept.
            Build.AppendLine("  select [State],District,City,[Account No],[LoanType],MemberNo,Customer,[Loan Amount],EMIDate,LoanDate,EndDate,LastInterestCalDate,EMI,Tenure,[Installment No],[Installment Date],[Balance Principle],[Pending Principle],(case when [Pending Interest]>0 then Round([Pending Interest],0) else 0 end)[Pending Interest],case when AddInt>0 then AddInt else 0 end[AddInt],case when EMI>0 then cast(CEILING((([Pending Principle]+[Pending Interest])/EMI)) as int) else 0 end[Pending Installments],[Pending Principle]+(case when [Pending Interest]>0 then [Pending Interest] else 0 end)+(case when AddInt>0 then AddInt else 0 end) [Total Due Amount] from #tt where [Pending Principle]+[Pending Interest]>0  ");
            Build.AppendLine("  drop table #tt  ");
            // The whole batch runs as one query text, and the returned table is added to a new
            // DataSet.
            DataTable dt = objTC.GetDataTableUsingQry(Build.ToString());
            DS.Tables.Add(dt);
            return DS;
        }
        /// <summary>
        /// This overload builds no SQL. It fills a ReportDataEntity from the choices and returns
        /// whatever DataSet objReportDataController.RetriveReportData gives back.
        /// </summary>
        public DataSet RetriveDueListReport(DateTime Todate,string LType, string Branch, bool SBranchs, string LoanType,
           bool sLoanType, string Directors, bool sDirectors, string ReportName,string ReportType)
        {
            DataSet DS = new DataSet();
            ReportDataEntity reportData = new ReportDataEntity();
            reportData.ReportName = ReportName;
            reportData.ReportType = ReportType;
            // Both ends of the range are set to Todate, so the request covers a single as-on day.
            reportData.FromDate = Todate.ToString("MM-dd-yyyy");
            reportData.ToDate = Todate.ToString("MM-dd-yyyy");
            // LType labels are matched exactly and case-sensitively: EMI 1, EMI Reduce 3, One Time
            // 2, Short Term 6, Mid Term 8, Long Term 7, Principle EMI 9. Any other label, or null,
            // falls back to 1.
            reportData.Option1 = LType == "EMI" ? "1" : LType == "EMI Reduce" ? "3" : LType == "One Time" ? "2" : LType == "Short Term" ? "6" : LType == "Mid Term" ? "8" : LType == "Long Term" ? "7" : LType == "Principle EMI" ? "9" : "1";
            // Option4 carries branches, Option2 loan types and Option3 directors. An empty string
            // means no filter. Lists are passed as given, without QuoteSqlInList.
            if (Branch != "-1")
            {
                reportData.Option4 = Branch;
            }
            else
            {
                reportData.Option4 = "";
            }
            if (!sLoanType && LoanType != "-1")
            {
                reportData.Option2 = LoanType;
            }
            else
            {
                reportData.Option2 = "";
            }           
            if (!sDirectors && Directors != "-1")
            {
                reportData.Option3 = Directors;
            }
            else
            {
                reportData.Option3 = "";
            }
            JObject request = new JObject();
            // The entity is stored under "Header" as a JSON string value, not as a nested object,
            // so the receiver has to parse it a second time.
            request.Add("Header", JsonConvert.SerializeObject(reportData));
            return objReportDataController.RetriveReportData(request);
        }
        /// <summary>
        /// Returns one row for each milk collection detail whose transaction date lies within
        /// FromDate to Todate, both ends included by BETWEEN. Each row is labelled with its voucher
        /// number and the names of branch, type, village and customer.
        /// </summary>
        public DataSet RetriveMilkCollectedReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Village, bool sVillage,
            string District, bool sDistrict, string State, bool sState, string Type, bool sType)
        {
            DataSet DS = new DataSet();
            StringBuilder Build = new StringBuilder();
            Build.AppendLine(" select b.Date,");
            // The voucher number joins the series, a space and the number cast to varchar(10).
            Build.AppendLine("a.VSeries + ' '+");
            Build.AppendLine(" cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,dbo.GetNameById( b.AccountId)[Type],dbo.GetNameById(ad.City)[Village],c.AccountNo,dbo.GetNameById(c.CustomerName)CustomerName,c.QuantityReceived[Qunatity],c.Amount1,c.Amount2,c.Amount3,c.Total");
            Build.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[14001_MilkCollectedDetails] c on b.TransId=c.TransId left join [10001_AddressInfoDetails] ad on ad.MasterName=c.CustomerName ");
            Build.AppendLine("where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                Build.AppendLine("and b.branch in (" + QuoteSqlInList(Branch) + ")");
            }
            // The village, district and state filters test columns of the left-joined address, so
            // they also drop collections whose customer has no address row.
            if (!sVillage && Village != "-1")
            {
                Build.AppendLine("and ad.City in (" + QuoteSqlInList(Village) + ")");
            }
            if (!sDistrict && District != "-1")
            {
                Build.AppendLine("and ad.District in (" + QuoteSqlInList(District) + ")");
            }
            if (!sState && State != "-1")
            {
                Build.AppendLine("and ad.State in (" + QuoteSqlInList(State) + ")");
            }
            // The type filter matches the transaction's AccountId, which the select shows as
            // [Type].
            if (!sType && Type != "-1")
            {
                Build.AppendLine("and b.AccountId in (" + QuoteSqlInList(Type) + ")");
            }
            DataTable dt = objTC.GetDataTableUsingQry(Build.ToString());
            DS.Tables.Add(dt);
            return DS;
        }

        /// <summary>
        /// Turns a comma-separated list into quoted SQL literals for an IN list. Each item is
        /// trimmed of spaces, then of surrounding single quotes, and any quote left inside is
        /// doubled. For example, "12, 'AB',O'K" becomes '12','AB','O''K'. Null or empty input
        /// yields the single literal '', and empty items between commas each become ''.
        /// </summary>
        private static string QuoteSqlInList(string values)
        {
            var items = (values ?? "").Split(',')
                .Select(v => "'" + v.Trim().Trim('\'').Replace("'", "''") + "'");
            return string.Join(",", items);
        }
    }
}
