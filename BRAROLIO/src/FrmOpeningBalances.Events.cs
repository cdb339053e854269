/*
 * Ctrl+N on the branch, currency or control-account lookups opens FrmNewMaster modally, passing
 * the control's Tag as a string. The two toolbar items only move focus. The voucher number box
 * takes only digits. Picking a series in the dropdown copies it into txtVSeries and VSeries and
 * shows that series' highest number.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmOpeningBalances
    {
        private void lueControlAc_KeyDown(object sender, KeyEventArgs e)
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

        private void lueBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dateEdit.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, so the number stays editable;
            // keeping the text to digits is what lets CheckView run Convert.ToInt32 on it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // This reads VSeries as set on the line before, so lblMVno shows the highest number of
            // the newly picked series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }
    }
}
