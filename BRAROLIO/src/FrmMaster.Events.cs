/*
 * Gives the lookup editors of the master form a shared Ctrl+N shortcut and filters keystrokes in
 * numeric text boxes. Every lookup handler has the same body: on exactly Ctrl+N it builds a
 * FrmNewMaster from the sender's Tag text and shows it modally, so each control's Tag decides what
 * the dialog receives. The KeyPress handlers decide, one character at a time, whether a typed key
 * reaches the text box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmMaster
    {
        /// <summary>
        /// Reads the Tag through sender rather than through a field, so the same body works for
        /// whichever lookup raised the event.
        /// </summary>
        private void lueFarmerType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData holds the key plus all modifiers, so this equality matches only Ctrl+N;
            // Ctrl+Shift+N or Ctrl+Alt+N go on to the editor unchanged.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // Convert.ToString turns a null Tag into a string rather than throwing, so the
                // dialog always receives a string.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                // ShowDialog blocks this handler until the dialog closes, and a new dialog is
                // created on every press.
                frmNewMaster.ShowDialog();
            }
        }

        private void lueGender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Lets through digits, control keys and a single decimal point.
        /// </summary>
        private void txtdecimals_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass. A '.' passes only when the current
            // text has none: with "12" the dot is accepted, giving "12.", but a second dot in
            // "12.5" is rejected. Letters and signs such as '-' are rejected, so a negative value
            // cannot be typed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                // Setting Handled keeps the character from reaching the text box, and the existing
                // text stays as it was.
                e.Handled = true;
            }
        }

        private void luePostAccount3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void luePostAccount2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void luePostAccount1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same rule as txtdecimals_KeyPress: digits, control keys and at most one '.'.
        /// </summary>
        private void txtPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void lueCaste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueSearch_KeyDown(object sender, KeyEventArgs e)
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

        private void lueAccntType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the decimal filters, this one accepts no '.', so only whole digit strings can be
        /// typed.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void lueReligion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueGstStateCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueIntRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Behaves the same on Ctrl+N as the other lookup handlers, passing this editor's own Tag.
        /// </summary>
        private void lueDirectorDesignation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }
    }
}
