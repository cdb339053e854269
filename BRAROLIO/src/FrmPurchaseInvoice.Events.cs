/*
 * Handles three form events. Ctrl+N on a control opens FrmNewMaster with that control's Tag and
 * then calls RefreshInfo. Leaving the date editor checks a pending date change against FrmLogin's
 * date range and the date lock. When the form is first shown, focus goes to the first usable
 * control in lstC.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice
    {
        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData carries modifiers, so only Ctrl+N exactly matches; Ctrl+Shift+N does not.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateChange)
            {
                // Both ends of the range are inclusive, and the time part is ignored.
                if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                // The flag clears only when both checks pass, so a rejected date is checked again
                // on the next leave.
                IsDateChange = false;
            }
        }

        private void FrmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
    }
}
