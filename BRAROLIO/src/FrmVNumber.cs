/*
 * Lets the user type a new VNumber, checks it, and exposes the result through NewVNumber, which
 * the caller reads after the form closes. The constructors store the VS string, the current
 * VNumber and, optionally, a transaction type. Save rejects empty text, a value that the duplicate
 * check reports as existing, or unparsable text. Close hands back the original VNumber. A
 * key-press filter keeps typed input numeric.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmVNumber : XtraForm
    {
        #region Form Events

        #region Construction

        CommonController objCC = new CommonController();
        TransactionController objTC = new TransactionController();

        string strVS;
        int VNumber;
        string StrTransType;
        int _newVNumber;


        string strOp;
        string Transtype;
        int _newOpNumber;

        public FrmVNumber()
        {
            InitializeComponent();
        }

        public int NewVNumber
        {
            get { return _newVNumber; }
            set { _newVNumber = value; }
        }

        public int newOpNumber
        {
            get { return _newOpNumber; }
            set { _newOpNumber = value; }
        }

        /// <summary>
        /// StrTransType stays null with this constructor, so the duplicate check on Save receives
        /// null as its type.
        /// </summary>
        public FrmVNumber(string VS, int VN)
        {
            InitializeComponent();
            strVS = VS;
            VNumber = VN;

            txtVNumber.Focus();

        }

        public FrmVNumber(string TransType, string VS, int VN)
        {
            InitializeComponent();
            strVS = VS;
            VNumber = VN;
            StrTransType = TransType;

            txtVNumber.Focus();
        }

        #endregion Construction

        #region Button Events

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The switch matches the tag strings given to the two buttons in InitializeComponent;
            // any other tag does nothing.
            string buttonPanelTag = e.Button.Properties.Tag.ToString();
            switch (buttonPanelTag)
            {
                case "Save":

                    if (string.IsNullOrEmpty(txtVNumber.Text))
                    {
                        XtraMessageBox.Show("Please Enter VNumber", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The box is cleared on a duplicate so the user retypes instead of
                    // resubmitting the same value.
                    if (objCC.VerifyDataExistOrNotByTranstype(StrTransType, strVS, Convert.ToString(txtVNumber.Text)))
                    {
                        XtraMessageBox.Show("Duplicate VNumber.. Please Enter another...", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtVNumber.Text = string.Empty;
                        return;
                    }

                    // Digits-only typing keeps the text numeric, but a value above int.MaxValue,
                    // such as 9999999999, is rejected here; pasted text can also reach this line.
                    int parsedVNumber;
                    if (!int.TryParse(txtVNumber.Text, out parsedVNumber))
                    {
                        XtraMessageBox.Show("Please Enter a valid VNumber", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    NewVNumber = parsedVNumber;
                    this.Close();
                    break;

                case "Close":

                    // Restores the value passed in, so a caller that opened the form with 12 reads
                    // 12 back after Close. With the parameterless constructor this is 0.
                    NewVNumber = VNumber;
                    this.Close();

                    break;
            }
        }
        #endregion Button Events

        #region Keyboard events
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            {
                // Control characters such as Backspace pass through so editing still works. Any
                // other non-digit is swallowed, so typing "12a" leaves "12".
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }
        }

        #endregion Keyboard events

        #endregion Form Events
    }
}
