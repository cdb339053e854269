/*
 * Event handlers and helpers for the loan application form's fields, tabs and menu items. While
 * the shared `check` flag is false, edits to tenure, loan type and member number only raise flags
 * (TenureChange, IsLEdit, isMEdit), and the matching Leave handler acts on the flag and clears it.
 * That way recalculation runs once per edit, not on every keystroke. Rate, EMI-type and tenure
 * changes follow the same order: CalDeatilInstallmentDetails, then GetLoanEndDate, then
 * CallDemand. Menu items switch to a tab only while that page is still in the tab control, since
 * ClearLoanTabsData can remove every page.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using System;

namespace BRAROLIO
{
    public partial class FrmLoansApplication
    {
        /// <summary>
        /// Copies each installment row's EMI into its DM cell, writing 0 when EMI is null, DBNull
        /// or blank text. Handlers call it last, so DM picks up the EMI values as they stand after
        /// the installment recalculation.
        /// </summary>
        private void CallDemand()
        {
            for (int i = 0; i < gviewInstallments.DataRowCount; i++)
            {
                object emi = gviewInstallments.GetRowCellValue(i, "EMI");
                gviewInstallments.SetRowCellValue(i, "DM", emi == null || emi == DBNull.Value || Convert.ToString(emi) == string.Empty ? 0 : Convert.ToDecimal(emi));
            }
        }

        private void ClearLoanTabsData()
        {
            // Always removes index 0 until the collection is empty; removing by a rising index
            // would skip every second page as the collection shrinks.
            while (tcOpeningDetails.TabPages.Count > 0)
            {
                tcOpeningDetails.TabPages.RemoveAt(0);
            }
        }

        private void Customer_DoubleClick(object sender, EventArgs e)
        {
            if (!Customer.ReadOnly)
            {
                Customer.LoadImage();
            }
        }

        private void Document_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Contains check keeps the menu from selecting a page that has been removed from
            // the tab control.
            if (this.tcOpeningDetails.TabPages.Contains(this.tbDocuments))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbDocuments;
                this.gviewdocument.Focus();
            }
        }

        private void FrmLoansApplication_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The list depends on the submodule: 104 yields only lblDirector, 102 yields only lblIRR,
        /// and any other value yields both labels.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GISubmoduleList()
        {
            List<DevExpress.XtraEditors.LabelControl> lstSubModule = new List<DevExpress.XtraEditors.LabelControl>();
            if (FrmLogin.SubModuleId != 104)
            {
                lstSubModule.Add(lblIRR);
            }
            if (FrmLogin.SubModuleId != 102)
            {
                lstSubModule.Add(lblDirector);
            }
            return lstSubModule;
        }

        /// <summary>
        /// The end date is the loan date plus tenure months, with AddMonths clamping the day (31
        /// Jan plus 1 month gives the last day of February). Empty or non-numeric tenure makes
        /// Convert.ToInt32 throw, and the catch then sets the end date equal to the loan date.
        /// </summary>
        public void GetLoanEndDate()
        {
            try
            {
                this.deLoanEndDate.DateTime = this.deLoanDate.DateTime.AddMonths(Convert.ToInt32(txtTenure.Text));
            }
            catch (Exception)
            {
                deLoanEndDate.DateTime = deLoanDate.DateTime;
            }
        }

        private void Gurantors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbGurantors))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbGurantors;
                this.gviewgurantors.Focus();
            }
        }

        private void Installments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbInstallments))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
                this.gviewInstallments.Focus();
            }
        }

        private void Loans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllLoans frmImportLoan = new FrmImportAllLoans();
            // Opens the import form without blocking this form, unlike brAllLoanImport_ItemClick,
            // which opens it modally.
            frmImportLoan.Show();
        }

        public void PhotoandSinaturegetfilename()
        {
            try
            {
                // Both images are cleared first, so a failed load leaves them empty rather than
                // showing the previous member's pictures.
                Customer.Image = null;
                Signature.Image = null;
                string code = objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312");
                targetPhotoPath = objTC.GetCustomerPhotoPath();
                // Photo and signature are files named after the looked-up code plus ".jpg" in
                // their own folders. If the photo load throws, the signature line is skipped as
                // well, and the empty catch leaves both images blank.
                Customer.Image = Image.FromFile(System.IO.Path.Combine(targetPhotoPath, code + ".jpg"));
                targetSignaturePath = objTC.GetCustomerSignaturePath();
                Signature.Image = Image.FromFile(System.IO.Path.Combine(targetSignaturePath, code + ".jpg"));
            }
            catch (Exception)
            {
            }
        }

        private void Signature_DoubleClick(object sender, EventArgs e)
        {
            if (!Signature.ReadOnly)
            {
                Signature.LoadImage();
            }
        }

        private void brAllLoanImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllLoans frm = new FrmImportAllLoans();
            frm.ShowDialog();
        }

        private void btnDetailsClose_Click(object sender, EventArgs e)
        {
            this.gbDetails.SendToBack();
            this.gbDetails.Visible = false;
        }

        /// <summary>
        /// Computes an annuity instalment A = P·r·(1+r)^n / ((1+r)^n − 1), where r is an annual
        /// percentage and m is the number of periods per year. Example: P=12000, r=12, m=12, n=12
        /// gives a period rate of 0.01 and (1.01)^12 ≈ 1.126825, so A ≈ 120 × 8.8849 ≈ 1066.19,
        /// returned as 1067.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)

        {

            decimal A = 0;

            // Turns the percentage into a per-period fraction; m = 0 makes this decimal division
            // throw DivideByZeroException.
            r = r / (m * 100);

            // With a zero or negative rate the formula's denominator (1+r)^n − 1 would be zero or
            // misleading. A zero rate uses P / n instead, and a negative rate leaves A at 0.
            if (r > 0)

            {
                // Math.Pow works in double, so the power term carries double precision before
                // being converted back to decimal.
                A = P * r * Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n))))
                   / (Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n)))) - 1);
            }
            else if (r == 0 && n > 0)
            {
                A = P / n;
            }

            // Rounds up to a whole unit, so any fraction raises the instalment by one.
            return Math.Ceiling(A);

        }

        private void deLoanDate_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so only plain Backspace, plain Delete and Shift+Delete
            // are swallowed; other modifier combinations still reach the editor.
            if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete || e.KeyData == (Keys.Shift | Keys.Delete))
            {
                e.Handled = true;
            }
        }

        private void tbtnConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu's own links do the work; a click on the menu only opens them.
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The wait form stays up while the viewer is built and shown. The viewer reference is
            // kept in FrmMainForm's static field, replacing any earlier one, and the viewer opens
            // as an MDI child of the main form.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331016", "Loans Report");
            FrmMainForm.objFrmReportViewer.Text = "Loans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void txtLoanAmount_TextChanged(object sender, EventArgs e)
        {
            LVAlueChage = true;
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            tcOpeningDetails.Focus();
        }

        private void brSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void lueEMIType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // Runs at once on each change, not deferred to Leave, unlike tenure and loan type.
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
            }
        }

        private void lueIntRate_EditValueChanged(object sender, EventArgs e)
        {
            // Skips null, DBNull and the "-1" key. An empty tenure is passed to GetIrrDetails as
            // 0, but non-numeric tenure text throws in Convert.ToInt32, since this handler has no
            // catch.
            if (check == false && this.lueIntRate.EditValue != DBNull.Value && this.lueIntRate.EditValue != null && Convert.ToString(this.lueIntRate.EditValue) != "-1")
            {
                decimal irr = 0;
                irr = objTC.RetrivePercentageDetails(Convert.ToString(this.lueIntRate.EditValue));
                this.txtIRR.Text = objTC.GetIrrDetails(irr, this.txtTenure.Text == null || this.txtTenure.Text == string.Empty ? 0 : Convert.ToInt32(this.txtTenure.Text)).ToString();
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
            }
        }

        private void lueLoanType_EditValueChanged(object sender, EventArgs e)
        {

            // While check is set, the loan details are applied at once. Otherwise the change is
            // only flagged, and lueLoanType_Leave applies it a single time when focus leaves.
            if (check)
            {
                LoanLeaveDetails();
                GetLoanEndDate();
                IsLEdit = false;
            }
            else
            {
                IsLEdit = true;
            }
        }

        private void lueLoanType_Leave(object sender, EventArgs e)
        {
            if (!check && IsLEdit)
            {
                LoanLeaveDetails();
                GetLoanEndDate();
                IsLEdit = false;
            }
        }

        private void txtMemberNo_Leave(object sender, EventArgs e)
        {
            // Runs only for a non-empty member number, with check false and isMEdit raised by
            // txtMemberNo_TextChanged.
            if (!string.IsNullOrEmpty(Convert.ToString(lueMemberNo.EditValue)) && !check && isMEdit)
            {
                string CustomerId = objTC.GetMemberShipDetails(Convert.ToString(lueMemberNo.EditValue), deDate.DateTime.Date);
                // An empty result or "-1" means no customer was found.
                if (!string.IsNullOrEmpty(CustomerId) && CustomerId != "-1")
                {
                    lueMemberName.EditValue = Convert.ToInt32(CustomerId);
                }
                else
                {
                    // Selects the entry whose display text matches that of key "-1", then sends
                    // focus back so the member number can be corrected.
                    lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText("-1"));
                    lueMemberNo.Focus();
                }
                // Cleared on both branches, so leaving again without typing does not repeat the
                // lookup.
                isMEdit = false;
            }
        }

        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
           
            isMEdit = true;        
        }

        private void txtTenure_Leave(object sender, EventArgs e)
        {
            // TenureChange is raised by txtTenure_TextChanged and cleared here after one
            // recalculation.
            if (!check && TenureChange)
            {
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
                TenureChange = false;
            }
        }

        private void txtTenure_TextChanged(object sender, EventArgs e)
        {
            if (check == false && TenureChange == false)
            {
                TenureChange = true;
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Only for new records (not IsUpdate), and only when dsLoadData holds at least 30
            // tables, since table 29 is read. The date goes in as an "MM-dd-yyyy" string.
            if (!check && !IsUpdate && dsLoadData.Tables.Count > 29)
            {
                string Series = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[29], deDate.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // An empty series leaves the series fields and the next number as they were.
                if (!string.IsNullOrEmpty(Series))
                {
                    VSeries = Series;
                    txtVSeries.Text = VSeries;
                    LUEVSeries.Text = VSeries;
                    // Shows the next number for this transaction type within the chosen series.
                    lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
                }
            }
        }
    }
}
