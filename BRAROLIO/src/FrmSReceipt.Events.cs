/*
 * Handles the smaller form events: initial focus, marking date changes, keeping the scroll number
 * to digits, Ctrl+N shortcuts that create masters, and keeping the voucher series in step.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmSReceipt
    {
        private void FrmSReceipt_Shown(object sender, EventArgs e)
        {
            // The order of lstC decides which control gets focus first; disabled or hidden
            // controls are skipped.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // check is true while the form fills controls itself, so only user edits raise
            // IsDateChange. dateEdit1_Leave uses that flag to copy the instrument date to every
            // row.
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void txtSCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass, so Backspace and paste shortcuts still work; every other
            // non-digit key is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void lueAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // The sender's Tag is passed as text, so each lookup opens FrmNewMaster with its
                // own Tag.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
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

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // The label shows the series' current maximum number and is refreshed on every series
            // change.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dateEdit.Focus();
        }

        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
    }
}
