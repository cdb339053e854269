/*
 * Event handlers for this form. Lookup editors open another modal FrmNewMaster on Ctrl+N, passing
 * the sender's Tag to its constructor, and reload the lookups with RefreshInfo once that form
 * closes. Two text boxes take only digits and at most one decimal point.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmNewMaster
    {
        private void luestatecode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so this matches exactly Ctrl+N; Ctrl+Shift+N or
            // Ctrl+Alt+N fall through and do nothing.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // The Tag of the control that raised the event, not a fixed value, goes to the new
                // form, so this handler follows whatever Tag its editor carries.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                // ShowDialog blocks until the nested form closes, so RefreshInfo below sees any
                // record added there.
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void luePostAccount3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueType3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void txtToValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is rejected unless it is a control key such as Backspace, a digit, or the
            // first '.'. For example, with Text "12.5" a typed '.' is blocked because Text already
            // contains one, while '7' or Backspace pass.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void txtPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as txtToValue: digits, control keys and a single decimal point only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void lueType2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Ctrl+N, open, then RefreshInfo sequence as the other lookup editors.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueIntRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueType1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueAssignType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void luePostAccount2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void luePostAccount1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // Like the other account lookups, the Tag decides what the nested form is opened
                // with.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }
    }
}
