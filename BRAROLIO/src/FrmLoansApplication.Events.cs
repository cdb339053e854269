/*
 * Keyboard and click handlers for the loan application form. Ctrl+N on a lookup opens a
 * FrmNewMaster dialog keyed by the control's Tag. Key filters limit the tenure and date boxes. The
 * first enabled, visible control in lstC gets focus when the form is shown. The forward and
 * backward buttons step the voucher number and reuse txtVNumber_Leave to load that record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmLoansApplication
    {
        private void lueLoanType_KeyDown(object sender, KeyEventArgs e)
        {
            // The match is exact, so Ctrl+Shift+N does not open the dialog.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace. Typing "12a" leaves
        /// "12".
        /// </summary>
        private void txtTenure_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits, control characters and a single '.'. A second dot is rejected because the
        /// text already contains one.
        /// </summary>
        private void deLoanDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void FrmLoansApplication_Shown(object sender, EventArgs e)
        {
            // The order of lstC decides which control gets focus; the loop stops after the first
            // match.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // Shows the highest number recorded for this TransType and series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// In update mode this steps to the next number and accepts it only if it falls between 1
        /// and the series maximum. For example, current 7 with maximum 9 loads 8, while current 9
        /// gives 10 and shows the message.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            int number = 0;
            if (IsUpdate && !string.IsNullOrEmpty(txtVNumber.Text))
            {
                number = Convert.ToInt32(txtVNumber.Text) + 1;
            }
            else if (!IsUpdate && !string.IsNullOrEmpty(lblMVno.Text))
            {
                number = 0;
            }
            if (number > 0 && number <= objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                txtVNumber.Text = number.ToString("0");
                // Calls the leave handler directly so the record loads just as it would when
                // leaving the box.
                txtVNumber_Leave(txtVNumber, e);
            }
            else
            {
                XtraMessageBox.Show("This is last Record");
            }
        }

        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deDate.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        /// <summary>
        /// In update mode this steps back one number. In new-entry mode it starts from the highest
        /// number shown in lblMVno. Reaching 0, for example by stepping back from 1, shows the
        /// message.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            int number = 0;
            if (IsUpdate && !string.IsNullOrEmpty(txtVNumber.Text))
            {
                number = Convert.ToInt32(txtVNumber.Text) - 1;
            }
            else if (!IsUpdate && !string.IsNullOrEmpty(lblMVno.Text))
            {
                number = Convert.ToInt32(lblMVno.Text);
            }
            if (number > 0)
            {
                txtVNumber.Text = number.ToString("0");
                txtVNumber_Leave(txtVNumber, e);
            }
            else
            {
                XtraMessageBox.Show("This is frist Record");
            }
        }

        private void lueMemberNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }
    }
}
