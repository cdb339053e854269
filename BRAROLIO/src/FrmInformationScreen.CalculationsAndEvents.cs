/*
 * Recalculates the information screen's deposit and loan figures as the user leaves input fields.
 * Deposit inputs go through calDueDate and then calMaturityAmount. Loan inputs go through
 * CalLoanDetails, which refills the instalment grid set up by CreategcDetails and reads back the
 * last instalment's date. Leaving deDate recalculates only when the IsDateChange flag shows that
 * its value changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class FrmInformationScreen : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Builds the loan schedule columns of gcDetails (INo, IID, ID, OP, P, Int, EMI, CP) over a
        /// table that CalDeatilInstallmentDetails fills.
        /// </summary>
        void CreategcDetails()
        {
            // The four arrays are parallel: index i gives one column its caption, field name and
            // editor, so they must keep the same length and order.
            objCol = new List<GridColumn>();
            GridColumn[] cols = { no, IDateCal, date, openingPrinciple, Principle, interest, emiAmount, closingPrinciple };
            string[] captions = { "No", "Date", "Date", "Opening Principle", "Principle", "Interest", "EMI Amount", "Closing Principle" };
            string[] fields = { "INo", "IID", "ID", "OP", "P", "Int", "EMI", "CP" };
            DevExpress.XtraEditors.Repository.RepositoryItem[] reps = { repno, depRepTxt, repdate, repopeningPrinciple, repPrinciple, repinterest, repemiAmount, repclosingPrinciple };
            DataTable dt = new DataTable("Installments");
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].Caption = captions[i];
                cols[i].FieldName = fields[i];
                cols[i].ColumnEdit = reps[i];
                // ID is the only hidden column and the only DateTime one; it holds the instalment
                // date that CalLoanDetails reads, while the visible IID column with the same
                // caption is text.
                cols[i].Visible = fields[i] != "ID";
                reps[i].ReadOnly = true;
                objCol.Add(cols[i]);
                dt.Columns.Add(fields[i], fields[i] == "ID" ? typeof(DateTime) : typeof(string));
            }
            gvDetails.Columns.AddRange(objCol.ToArray());
            gvDetails.OptionsView.ShowGroupPanel = false;
            gvDetails.OptionsView.ShowFooter = true;
            gvDetails.OptionsView.ColumnAutoWidth = false;
            gvDetails.OptionsBehavior.Editable = false;
            gvDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 10f);
            gcDetails.DataSource = dt;
            gvDetails.BestFitColumns();
        }

        /// <summary>
        /// The deposit's due date: the deposit date plus the years, months and days entered.
        /// </summary>
        void calDueDate()
        {
            // Empty or non-numeric parts count as 0 through TryParse. Years are added first, then
            // months, then days; AddMonths clamps to the month's last day, so a deposit on the
            // 31st plus one month lands on the 30th of a 30-day month.
            int years, months, days;
            int.TryParse(txtYear.Text, out years);
            int.TryParse(txtMonth.Text, out months);
            int.TryParse(txtDays.Text, out days);
            DeDue.DateTime = deDate.DateTime.Date.AddYears(years).AddMonths(months).AddDays(days);
        }

        /// <summary>
        /// Recurring deposit interest: each monthly instalment of txtAmount from the deposit date
        /// earns CalQuaterWise interest up to the due date.
        /// </summary>
        decimal GerRDInterestCal()
        {
            // Empty text counts as 0; any other text must parse as a decimal.
            decimal Installment = string.IsNullOrEmpty(txtAmount.Text) ? 0 : Convert.ToDecimal(txtAmount.Text);
            decimal Rate = string.IsNullOrEmpty(txtIntRate.Text) ? 0 : Convert.ToDecimal(txtIntRate.Text);
            decimal Interest = 0;
            // Instalments fall on the deposit date and monthly after it, while strictly before the
            // due date. With a due date exactly 12 months later that makes 12 instalments, because
            // the one on the due date is excluded. Each earns interest from its own date to the
            // due date.
            for (DateTime dtInstallment = deDate.DateTime.Date; dtInstallment < DeDue.DateTime.Date; dtInstallment = dtInstallment.AddMonths(1))
            {
                Interest += FrmAccountClosing.CalQuaterWise(Installment, Rate, dtInstallment, DeDue.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period);
            }
            return Interest;
        }

        /// <summary>
        /// Recomputes the loan's instalments and shows the last instalment's date as its due date.
        /// </summary>
        private void CalLoanDetails()
        {
            // Runs only while the loan group is shown. The due date changes only when the last
            // grid row's ID holds a DateTime, so an empty grid leaves deLDueDate as it was.
            if (gbLoans.Visible)
            {
                CalDeatilInstallmentDetails();
                if (gvDetails.DataRowCount > 0 && gvDetails.GetRowCellValue(gvDetails.DataRowCount - 1, "ID") is DateTime)
                {
                    deLDueDate.DateTime = (DateTime)gvDetails.GetRowCellValue(gvDetails.DataRowCount - 1, "ID");
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The shared master list in FrmMainForm.lstMDEnt is reloaded first because the two
            // rate lookups below are filled from it; each editor's current value is passed along.
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, true, 1001, lueAccType, TransType, Convert.ToString(lueAccType.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIntRate, TransType, Convert.ToString(lueIntRate.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIR, TransType, Convert.ToString(lueIR.EditValue));
            objTC.HideMasterLookUpEditColumns(lueAccType);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
            objTC.HideMasterLookUpEditColumns(lueIR);
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            IsDateChange = true;
        }

        private void deDate_Leave(object sender, EventArgs e)
        {
            // The flag is cleared before the work, so one change to deDate triggers exactly one
            // recalculation.
            if (IsDateChange)
            {
                IsDateChange = false;
                if (gbDeposits.Visible)
                {
                    // In deposit mode the due date is updated before calMaturityAmount runs;
                    // otherwise the loan schedule is recalculated.
                    calDueDate();
                    calMaturityAmount(false, false);
                }
                else
                {
                    CalLoanDetails();
                }
            }
        }

        private void lueIntRate_EditValueChanged(object sender, EventArgs e)
        {
            // Shows the chosen rate's percentage with two decimals; the loan is recalculated only
            // when the editor is left.
            txtInt.Text = objTC.RetrivePercentageDetails(Convert.ToString(lueIntRate.EditValue)).ToString("0.00");
        }

        private void lueIntRate_Leave(object sender, EventArgs e)
        {
            CalLoanDetails();
        }

        private void txtInt_Leave(object sender, EventArgs e)
        {
            CalLoanDetails();
        }

        private void lueIntType_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the interest type resets the EMI to 0.00; lueIntType_Leave then
            // recalculates the schedule.
            txtEMiAmt.Text = "0.00";
        }

        private void lueIntType_Leave(object sender, EventArgs e)
        {
            CalLoanDetails();
        }

        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {
            CalLoanDetails();
        }

        private void txtTenure_Leave(object sender, EventArgs e)
        {
            CalLoanDetails();
        }

        private void lueIR_EditValueChanged(object sender, EventArgs e)
        {
            // Shown without a fixed format, unlike txtInt.
            txtIntRate.Text = objTC.RetrivePercentageDetails(Convert.ToString(lueIR.EditValue)).ToString();
        }

        private void lueIR_Leave(object sender, EventArgs e)
        {
            // Rate changes pass true as calMaturityAmount's second argument, while term and amount
            // changes pass false.
            calMaturityAmount(false, true);
        }

        private void txtIR_Leave(object sender, EventArgs e)
        {
            calMaturityAmount(false, true);
        }

        private void txtPDays_Leave(object sender, EventArgs e)
        {
            // The term changed, so the due date is recomputed before the maturity amount.
            calDueDate();
            calMaturityAmount(false, false);
        }

        private void txtPMonth_Leave(object sender, EventArgs e)
        {
            calDueDate();
            calMaturityAmount(false, false);
        }

        private void txtDepositAmount_Leave(object sender, EventArgs e)
        {
            calMaturityAmount(false, false);
        }
    }
}
