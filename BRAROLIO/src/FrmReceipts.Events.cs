/*
 * Handles keyboard shortcuts, input filtering, date checks and focus moves for the receipt form.
 * The lookup editors share one pattern: Ctrl+N opens FrmNewMaster with the editor's Tag as its
 * argument. The voucher date is checked in two steps: EditValueChanged flags a change, and Leave
 * checks it against the login's financial year and the date lock, clearing the flag only when both
 * pass. Shown and the toolbar clicks only move focus.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmReceipts
    {
        /// <summary>
        /// KeyData must equal Ctrl+N exactly, so Ctrl+Shift+N or plain N do nothing.
        /// </summary>
        private void LUECC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // The sender's Tag picks what FrmNewMaster opens. A null Tag becomes an empty
                // string, and the dialog is modal.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void LUEPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void LUEProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void LUEDep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void LUEDiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Typed characters are limited to control keys such as Backspace, digits, and a single
        /// decimal point.
        /// </summary>
        private void txtAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' is rejected when the box already contains one, so typing '.' into "12.5" is
            // ignored, as are letters and '-'.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while check is true are not flagged, so they skip the checks on Leave.
            if (!check)
            {
                IsDateChange = true;
            }
        }

        /// <summary>
        /// Runs only when a flagged change is pending. Each failure resets the date through
        /// FinancialYearDateValidation, returns focus to the editor and keeps the flag set, so the
        /// checks run again on the next Leave.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateChange)
            {
                // The date must lie within FrmLogin.StartDate and EndDate, both inclusive,
                // comparing dates only.
                if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                // The date lock is checked by role and TransType. A locked date shows no message
                // here.
                if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                // The flag is cleared only after both checks pass.
                IsDateChange = false;
            }
        }

        private void lueAc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueCashAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueExecutive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void luePaymentMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueCashMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void FrmReceipts_Shown(object sender, EventArgs e)
        {
            // Focus goes to the first control in lstC that is both enabled and visible, so lstC's
            // order decides where typing starts.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// The toolbar items only move focus, to the date editor or to the voucher number box.
        /// </summary>
        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dateEdit.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
    }
}
