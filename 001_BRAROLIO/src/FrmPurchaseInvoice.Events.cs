using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice
    {
        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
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
