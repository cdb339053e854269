/*
 * Keeps the form's number fields to digits by dropping other typed characters before the editor
 * sees them. The voucher-number toolbar button only moves the cursor into that field.
 */
namespace BRAROLIO
{
    public partial class FrmCustomerCreation : DevExpress.XtraEditors.XtraForm
    {
        public FrmCustomerCreation()
        {
            InitializeComponent();
        }


        private void btnVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void txtVNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters are let through so Backspace, Tab and clipboard shortcuts still
            // work. Any other non-digit key is refused.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Marking the key handled keeps the character out of the text box.
                e.Handled = true;
            }
        }


        /// <summary>
        /// The voucher-number digit rule, applied to the first mobile number.
        /// </summary>
        private void txtMobile1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMobile2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtPIN_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtAadharNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
