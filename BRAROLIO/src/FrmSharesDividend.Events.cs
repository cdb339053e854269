/*
 * Handlers for the share dividend form's shortcuts, its focus jumps and its voucher number input.
 * The date handler only marks the date as changed when check is false, so dates set by code while
 * a voucher loads are not counted.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmSharesDividend
    {
        private void lueCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens a new master dialog for the kind of master named in the sending
            // control's Tag. Other keys do nothing here.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // While check is true the change comes from code, not from the user, so it is not
            // recorded.
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deDate.Focus();
        }

        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. This keeps the voucher
            // number convertible by Convert.ToInt32 in the view checks.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
