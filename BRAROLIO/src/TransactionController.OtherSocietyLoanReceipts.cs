/*
 * Fills a loan-receipt form and two grids from database data. The two grid methods share one
 * pattern: they convert a DataTable to typed entities, empty the DataTable already bound to the
 * grid, add one blank row per entity, and then write each entity's fields into the grid view's
 * cells. GetLoantsDetailsForOtherSociitiesLoanReceipts builds one SQL batch that computes
 * balances, the amount due, pending interest and schedule dates for one account as of a given
 * date. It runs the batch through objTC and copies the first row into the editors it was passed.
 * It calls RetriveAccountTypeDetails to read the account type and, for some types, replaces the
 * principal shown with the result of GetBalancePrinciples.
 */
#region Using Directives

using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using DevExpress.XtraGrid;
using TestWebApi;
using TestWebApi.Controllers;

#endregion

namespace BRAROLIO
{
   public partial class TransactionController
    {
        /// <summary>
        /// Replaces the grid's contents with one row per record in dtt. grid.DataSource must
        /// already hold a DataTable whose columns include the names written below, or the cast and
        /// row access fail. Returns true whenever it finishes, including for an empty dtt, which
        /// just leaves the grid empty.
        /// </summary>
        public bool RetriveSharesClosingDetailsSP(DataTable dtt, GridView gview, GridControl grid)
        {
            var result = new List<C13001_ShareClosingDetailsEntity>();
            result = GeneralController.DataTableToList<C13001_ShareClosingDetailsEntity>(dtt);
            var dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                // Clearing the bound table removes rows left by a previous call, so repeated calls
                // replace the contents rather than append to them.
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (result.Count > 0)
            {
                // Blank rows are added first so that the view has row handles 0 to Count-1 to
                // write into; the values are then set through the view, not on the DataRow
                // objects.
                for (int k = 0; k < result.Count; k++)
                {
                    DataRow draa = dt.NewRow();
                    dt.Rows.Add(draa);
                }

                grid.DataSource = dt;
                // Row handle k is expected to match result[k]: with 3 records, handles 0, 1 and 2
                // each receive one record's fields, in list order.
                for (int k = 0; k < result.Count; k++)
                {
                    gview.SetRowCellValue(k, "CC", result[k].CustomerCode);
                    gview.SetRowCellValue(k, "Cat", result[k].Category);
                    gview.SetRowCellValue(k, "AS", result[k].AvailableShares);
                    gview.SetRowCellValue(k, "CS", result[k].WithdrawShares);
                    gview.SetRowCellValue(k, "SV", result[k].ShareValue);
                    gview.SetRowCellValue(k, "ToAcc", result[k].PostAccount);
                    gview.SetRowCellValue(k, "ACCNo", result[k].AccountNo);

                    gview.SetRowCellValue(k, "RowId", result[k].AccountNo);
                }

            }
            return true;
        }

      /// <summary>
      /// Follows the same steps as RetriveSharesClosingDetailsSP, but for commission records. The
      /// bound DataTable is emptied and refilled with one blank row per record, and then each row's
      /// cells are set from that record. Always returns true.
      /// </summary>
      public bool RetriveComissionDetails(DataTable dtt, GridView gview, GridControl grid)
        {
            var result = new List<C13001_ComissionpaymentInfoEntity>();
            result = GeneralController.DataTableToList<C13001_ComissionpaymentInfoEntity>(dtt);
            var dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (result.Count > 0)
            {
                for (int k = 0; k < result.Count; k++)
                {
                    DataRow draa = dt.NewRow();
                    dt.Rows.Add(draa);
                }

                grid.DataSource = dt;
                for (int k = 0; k < result.Count; k++)
                {
                    gview.SetRowCellValue(k, "AT", result[k].Account);
                    gview.SetRowCellValue(k, "Amt", result[k].Amount);

                    gview.SetRowCellValue(k, "CP", result[k].ComissionPercent);
                    gview.SetRowCellValue(k, "NCAmt", result[k].ComissionAmount);
                    gview.SetRowCellValue(k, "RowId", result[k].RowId);
                }

            }
            return true;
        }

        /// <summary>
        /// Loads one loan account as of dtDate and fills the passed editors. Returns the query
        /// table, which is empty when no active account matches; the editors are then left
        /// unchanged. Returns null after showing a message when the principal balance is zero or
        /// below.
        /// </summary>
        public DataTable GetLoantsDetailsForOtherSociitiesLoanReceipts(string AccountNo, DateTime dtDate, LookUpEdit MembershipNo, LookUpEdit MemberName, LookUpEdit AccountType, TextEdit Balanceprinciple, DateEdit LastIntCalDate, DateEdit LoanDate,
            TextEdit loanAmount, TextEdit txtInterestRate, TextEdit EmiAmount, DateEdit StartDate, DateEdit EndDate, TextEdit txtEMIAMount, TextEdit txtCalInt,LookUpEdit lueAccountBranch)
        {
            DataTable dt = new DataTable();

            // Any exception is shown in a message box and null is returned, as for an account
            // with no balance. The form controls may already be partly filled.
            try
            {
                StringBuilder sb = new StringBuilder();


                // The as-of date is written into the batch as a month-day-year literal and is
                // reused by every calculation below as @AsOndate.
                sb.AppendLine(" declare @AsOndate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
               

                // EndDate adds tenure times one step to the first EMI date. The step is 7 days for
                // EMIType 1, 1, 3, 6 or 12 months for types 2 to 5, 15 days for 6, 1 day for 8,
                // and 1 month for any other type; for example, EMIType 3 with tenure 4 adds 12
                // months. Type 7 counts from the day before the loan date instead. When a latest
                // reschedule row exists, its tenure and EMI date take the place of the loan's own
                // values throughout the query.
                sb.AppendLine(" select l.*,b.Accountid,b.Branch,case when l.EMIType=1 then dateadd(D,(isnull(re.tenure,l.Tenure)*7),isnull(re.EMIDate,l.EMIDate)) ");
                sb.AppendLine(" when l.EMIType=2  then dateadd(M,(isnull(re.tenure,l.Tenure)),isnull(re.EMIDate,l.EMIDate))   ");
                sb.AppendLine(" when l.EMIType = 3  then dateadd(M, (isnull(re.tenure,l.Tenure) * 3), isnull(re.EMIDate,l.EMIDate))  ");
                sb.AppendLine(" when l.EMIType = 4  then dateadd(M, (isnull(re.tenure,l.Tenure) * 6), isnull(re.EMIDate,l.EMIDate))    ");
                sb.AppendLine(" when l.EMIType = 5  then dateadd(M, (isnull(re.tenure,l.Tenure) * 12), isnull(re.EMIDate,l.EMIDate))  ");
                sb.AppendLine(" when l.EMIType = 6  then dateadd(D, (isnull(re.tenure,l.Tenure) * 15), isnull(re.EMIDate,l.EMIDate))    ");
                sb.AppendLine(" when l.EMIType = 8  then dateadd(D, (isnull(re.tenure,l.Tenure) * 1), isnull(re.EMIDate,l.EMIDate))    ");
                sb.AppendLine(" when l.EMIType = 7  then dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.emidate,dateadd(D,-1, l.loandate)))  ");
                sb.AppendLine(" else dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate)) end[EndDate]    ");
                // StartDate steps back one period from the EMI date, using the same per-type step
                // as EndDate; type 7 starts at the loan date.
                sb.AppendLine(" ,case when l.EMIType = 1 then dateadd(D,(-7), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 2  then dateadd(M,-1, isnull(re.EMIDate,l.EMIDate))     ");
                sb.AppendLine(" when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate))     ");
                sb.AppendLine(" when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate))    when l.EMIType = 8  then dateadd(D, (-1), isnull(re.EMIDate,l.EMIDate))  ");
                sb.AppendLine(" when l.EMIType = 7  then  l.LoanDate else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end[StartDate] ,   ");

                // EMIBalance starts here. For LoanType 9 it is the EMI times calEMINumber plus a
                // day-count term: the days from the loan date to a shifted EMI date, times the
                // loan amount and percentage, divided by 36500. The shift moves back 15 days when
                // the EMI day is 15 or 30, and by the day minus 15 otherwise, so day 20 and day 10
                // both land on the 15th. For 30 days, 10000 and 12, the term is 98.63.
                sb.AppendLine(" (case when at.LoanType=9 then  ((isnull(re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate))" +
                              " +((DATEDIFF(D,l.loandate ,DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))*l.loanamount*p.percentage)/36500 ))   ");

                // For EMIType 7 the amount due is the loan plus any additional loans. Otherwise it
                // is the EMI times the installments due, counted as elapsed units divided by the
                // period, plus one, capped at tenure; types 1, 6 and 8 count days, the others
                // count full months. For EMIType 1 and 20 days, 20/7 is 2 in integer division, and
                // adding 1 gives 3. Every branch then subtracts adjusted principal, adjusted
                // interest (except for the listed loan and subloan types) and the opening pending
                // amounts.
                sb.AppendLine(" when l.EMIType = 7  then (l.LoanAmount+isnull((select sum(ad.Amount) from [13001_AdditionalLoanDetails] ad where ad.AccountNo=l.AccountNo),0))  else  "
                            +" (isnull(re.RoundOffEMI,l.RoundOffEMI) * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6  " +
                            " then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                            " when l.EMIType = 8  then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)   " +
                            " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) /  " +
                            " (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 " +
                            " when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 " +
                            " when l.EMIType = 8 then 1 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure)  " +
                            " then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)" +
                            " when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                            " when l.EMIType = 8 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) " +
                            "    else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 " +
                            " then 3 when l.EMIType = 4 then 6  " +
                            " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 8 then 1 when l.EMIType = 7 then 1 else 1 end )+1) end))  end) -  " +
                            " (isnull((select sum(lr.AdjustedPrincipal)+(case when at.LoanType<>7  and at.subloantype<>7 and at.subloantype<>10 then sum(lr.AdjustedInterest) else 0 end)" +
                            " from[13001_LoanReceiptDetails] lr  " +
                            " where lr.AccountNo = l.AccountNo),0)+isnull(lo.PrinciplePending,0)+(case when at.LoanType<>7 then isnull(lo.IntesestPending ,0) else 0 end))[EMIBalance], ");
                // BalancePrinciple is the loan amount plus any additional loan amounts, minus all
                // adjusted principal in receipts and any principal pending from the opening
                // record. It is not clamped at zero, which the balance check after the query
                // relies on.
                sb.AppendLine(" (l.LoanAmount+isnull((select sum(ad.Amount) from [13001_AdditionalLoanDetails] ad where ad.AccountNo=l.AccountNo),0))- (isnull((select sum(lr.AdjustedPrincipal)" +
                              " from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),0)+ " +
                              " isnull(lo.PrinciplePending,0))[BalancePrinciple] , ");
                // LastInterestCalDate takes the latest interest calculation date among the
                // account's receipts. With no receipts, it falls back to the opening record's date
                // when the loan date differs from the general-info date. Failing that, it uses the
                // loan date for LoanType 9, and otherwise the same one-period-back date as
                // StartDate.
                sb.AppendLine(" isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo), " +
                              " case when l.LoanDate<>b.Date then lo.LastIntCalDate else (case when at.LoanType=9 then l.LoanDate else " +

                              " (case when l.EMIType = 1 then dateadd(D, (-7), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 2  then dateadd(M, -1, isnull(re.EMIDate,l.EMIDate)) " +
                              " when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate)) " +

                              " when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate)) " +
                              " when l.EMIType = 7  then l.LoanDate" +
                              "  else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end) end) end )[LastInterestCalDate],p.Percentage  , ");

                // BalInt is accrued interest minus adjusted interest and opening interest pending;
                // it is 0 for EMIType 7 unless LoanType is 9. For LoanType 9, accrued interest is
                // the EMI total less calEMIPrincipalAmount, plus the same day-count term as above.
                // For interest type 2, calEMIPrincipalAmountRegular is subtracted from the EMI
                // total, passing 12, 4, 2 or 1 for EMI types 2 to 5 and 12 otherwise. Other
                // interest types subtract the rounded principal per installment times the
                // installments due. In this column only types 1 and 6 count days; type 8 counts
                // months.
                sb.AppendLine(" case when at.LoanType=9 then  (((isnull(re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate))" +
                              "-dbo.[calEMIPrincipalAmount](l.EMI, " +
                              " l.LoanAmount,p.Percentage,isnull(re.tenure,l.Tenure),@AsOndate,isnull(re.EMIDate,l.EMIDate),l.LoanDate))" +
                              "+((DATEDIFF(D,l.loandate ,DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))*l.loanamount*p.percentage)/36500 )) " +
                              " - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr  " +
                              " where lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))" +
                                " when  l.emitype<>7 then  (case when l.interesttype=2 then  " +

                              "  (isnull(re.RoundOffEMI,l.RoundOffEMI)  * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation](isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))  " +
                              " -([dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end),(case when l.EMIType=2 then 12 when l.EMIType=3 then 4 when l.EMIType=4 then 2 when l.EMIType=5 then 1 else 12 end)))  " +
                              "  else    " +
                              " ((isnull(re.RoundOffEMI,l.RoundOffEMI) * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))" +
                              "-((/*l.loanAmount/isnull(re.tenure,l.Tenure)*/isnull(re.RoundOffPrinciple,le.RoundOffPrinciple))*(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)) )  end)  - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr  " +
                              " where lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))" +

                              " else 0 " +
                              "    end [BalInt]  ");
                // aaa holds the capped installment count on its own; the final select does not
                // return it.
                sb.AppendLine(" ,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D,isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)>isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)  " +
                              " else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6  " +
                              " when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)[aaa]  ");

                // The computed rows go into the temporary table #ttt so that the final select can
                // clamp the calculated columns.
                sb.AppendLine("into #ttt  from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] b on l.TransId=b.TransId   left join [13001_LoanEMIDetails] le on l.TransId=le.TransId ");
                sb.AppendLine(" inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId   ");
                sb.AppendLine(" inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  ");
                // Only the reschedule row with the latest date for the account is joined. With
                // none, the re columns are null and the loan's own values apply. Two reschedule
                // rows sharing that latest date would each join, giving two result rows.
                sb.AppendLine(" left join [13001_LoanRescheduleDetails] re on re.Accountno=l.AccountNo and re.date=(select MAX(ree.date) from [13001_LoanRescheduleDetails] ree where ree.AccountNo=re.AccountNo) ");
                // These inner joins drop the account from the result when it has no percentage,
                // account type or status row.
                sb.AppendLine(" inner join[13001_AccountStatusDetails] ac on ac.AccountNo = l.AccountNo ");

                // Quotes in the account number are doubled before it is placed in the literal.
                // Only accounts with status 1 whose loan date is on or before the as-of date are
                // returned.
                sb.AppendLine("  where l.AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' and l.loandate<=@AsOndate  and ac.status=1 ");
                // Negative BalInt and EMIBalance values are shown as 0, so an overpayment never
                // appears as a negative amount due.
                sb.AppendLine("  select t.Branch,t.TransId,t.LoanDate,t.LoanType,t.MemberNo,t.AccountId,t.AccountNo,t.BalancePrinciple,case when  t.BalInt<0 then 0 else t.BalInt end BalInt ");
                sb.AppendLine("  ,t.Director,t.DownPayment,t.EMI,case when t.EMIBalance<0 then 0 else t.EMIBalance end EMIBalance,t.EMIDate,t.EMIType,t.EndDate,t.InterestRate,t.InterestType, ");
                sb.AppendLine("  t.LastInterestCalDate,t.Percentage,t.LoanAmount,t.RoundOffEMI,t.StartDate,t.Tenure ");
                sb.AppendLine("    from #ttt t ");
                // Dropping #ttt at the end lets the same batch run again on the same session
                // without a name clash when SELECT INTO recreates it.
                sb.AppendLine("  drop table #ttt ");
                // The batch yields a single result set, from the final select; the SELECT INTO
                // produces none.
                dt = objTC.GetDataTableUsingQry(sb.ToString());



                C13001_AccountTypeDetailsEntitty act = new C13001_AccountTypeDetailsEntitty();

                // Only the first row is read.
                if (dt.Rows.Count > 0)
                {
                    // A zero or negative principal ends the load with a message and null, before
                    // any editor is changed.
                    if (Convert.ToDecimal(dt.Rows[0]["BalancePrinciple"]) <= 0)
                    {
                        XtraMessageBox.Show("No Balance for this Account");
                        return null;
                    }
                    // MemberNo, LoanType and Branch are resolved through the lookup's display text
                    // back to its key, while MemberName is set directly from AccountId as an int.
                    MembershipNo.EditValue = MembershipNo.Properties.GetKeyValueByDisplayText(MembershipNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberNo"])));
                    MemberName.EditValue = Convert.ToInt32(dt.Rows[0]["AccountId"]);
                    AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["LoanType"])));

                    // The account type record is read here so the code can decide below whether
                    // the principal shown must be replaced.
                    act = RetriveAccountTypeDetails(Convert.ToString(dt.Rows[0]["LoanType"]));

                    Balanceprinciple.Text = Convert.ToString(Convert.ToString(dt.Rows[0]["BalancePrinciple"]));
                    // Dates pass through Convert.ToString first. A DBNull cell becomes an empty
                    // string and makes Convert.ToDateTime throw, which the catch then reports.
                    LastIntCalDate.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["LastInterestCalDate"]));
                    LoanDate.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["LoanDate"]));
                    loanAmount.Text = Convert.ToString(Convert.ToString(dt.Rows[0]["LoanAmount"]));
                    EmiAmount.Text = Convert.ToString(Convert.ToString(dt.Rows[0]["RoundOffEMI"]));
                    StartDate.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["StartDate"]));
                    EndDate.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["EndDate"]));
                    txtInterestRate.Text = Convert.ToString(Convert.ToString(dt.Rows[0]["Percentage"]));
                    txtEMIAMount.Text = Convert.ToString(Convert.ToString(dt.Rows[0]["EMIBalance"]));
                    // Unlike the other fields, BalInt is checked for DBNull and shown as 0.00 when
                    // missing.
                    txtCalInt.Text = dt.Rows[0]["BalInt"] == DBNull.Value || dt.Rows[0]["BalInt"] == null ? "0.00" : Convert.ToString(dt.Rows[0]["BalInt"]);
                    lueAccountBranch.EditValue = lueAccountBranch.Properties.GetKeyValueByDisplayText(
                             lueAccountBranch.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Branch"])));

                    // For account types 2, 3 and 4, the principal computed in SQL is overwritten
                    // with GetBalancePrinciples for the same account.
                    if (act.LoanType == "2" || act.LoanType == "3" || act.LoanType == "4")
                    {
                        Balanceprinciple.Text = GetBalancePrinciples(AccountNo, Convert.ToString(dt.Rows[0]["LoanType"]));
                    }

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return null;
            }
            // On success the raw query table is returned, including when it is empty.
            return dt;
        }

        /// <summary>
        /// Returns the first account type record for MasterId, or a new empty entity when the call
        /// returns null or no records, so callers never receive null.
        /// </summary>
        public C13001_AccountTypeDetailsEntitty RetriveAccountTypeDetails(string MasterId)
        {
            var result = new C13001_AccountTypeDetailsEntitty();
            var lstAccountTypes = new List<C13001_AccountTypeDetailsEntitty>();
            var dd = objMC.GettingAccountTypeDetails(MasterId);
            if (dd != null)
            {
                lstAccountTypes = dd.ToList();
            }

            if (lstAccountTypes.Count > 0)
            {
                result = lstAccountTypes[0];
            }
            return result;
        }
    }
}
