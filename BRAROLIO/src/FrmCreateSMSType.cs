/*
 * Maintains the SMS message types of one transaction type. Each message type has a name, two
 * phone/message pairs and three flags. In modify mode the lookup is enabled and filled with the
 * saved types. Picking a type fills every control through the controller, locks the name and sets
 * IsUpdate. Save passes IsUpdate to the insert call so it knows whether to update or add, and
 * Delete refuses to run until IsUpdate is set. ClearControls resets IsUpdate, so any save after a
 * clear or reload adds a new type.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Creates the SMS messages of a transaction type: a message type, up to two phone fields and
    /// their texts. When IsModify, the saved message types are offered to change or delete.
    /// </summary>
    public partial class FrmCreateSMSType : XtraForm
    {
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// IsModify is fixed by the constructor. IsUpdate is true only while a saved message type
        /// is loaded into the controls.
        /// </summary>
        string strTransType;
        bool IsModify;
        bool IsUpdate;

        public FrmCreateSMSType(string TransType, bool Modify)
        {
            InitializeComponent();
            strTransType = TransType;
            IsModify = Modify;
        }

        private void FrmCreateSMSType_Load(object sender, EventArgs e)
        {
            // With the lookup disabled, a form opened without Modify can only enter new message
            // types.
            lueMessageType.Enabled = IsModify;
            LoadMessageTypes();
        }

        private void LoadMessageTypes()
        {
            if (IsModify)
            {
                objTC.RetriveSMSTransaction(strTransType, lueMessageType);
                // Setting "SELECT" resets the choice. ClearControls then runs regardless, so the
                // controls start empty even if no change event fires.
                lueMessageType.EditValue = "SELECT";
            }
            ClearControls();
        }

        private void ClearControls()
        {
            // Clearing IsUpdate makes the next Save add a new record, and makes Delete ask for a
            // selection first.
            IsUpdate = false;
            txtMessageType.Text = string.Empty;
            txtMessageType.Properties.ReadOnly = false;
            txtPhone1.Text = string.Empty;
            memoMessage1.Text = string.Empty;
            txtPhone2.Text = string.Empty;
            memoMessage2.Text = string.Empty;
            chkPhone1.Checked = false;
            chkPhone2.Checked = false;
            chkSetLanguage.Checked = false;
        }

        private void lueMessageType_EditValueChanged(object sender, EventArgs e)
        {
            string strMessageType = Convert.ToString(lueMessageType.EditValue);
            // An empty value or the "SELECT" placeholder counts as no choice, and the controls are
            // cleared.
            if (string.IsNullOrEmpty(strMessageType) || strMessageType == "SELECT")
            {
                ClearControls();
                return;
            }
            objTC.RetrieveSMSTransactionMesDetails(strTransType, strMessageType, txtMessageType, txtPhone1, memoMessage1, txtPhone2, memoMessage2, chkPhone1, chkPhone2, chkSetLanguage);
            // The name is made read-only because it identifies the record being updated and
            // deleted.
            txtMessageType.Properties.ReadOnly = true;
            IsUpdate = true;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    if (string.IsNullOrWhiteSpace(txtMessageType.Text))
                    {
                        XtraMessageBox.Show("Please Enter Message Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMessageType.Focus();
                        return;
                    }
                    // At least one of the two message texts must be non-blank. The phone numbers
                    // may be empty.
                    if (string.IsNullOrWhiteSpace(memoMessage1.Text) && string.IsNullOrWhiteSpace(memoMessage2.Text))
                    {
                        XtraMessageBox.Show("Please Enter Message", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        memoMessage1.Focus();
                        return;
                    }
                    // The three flags are sent as the strings "True" or "False" from
                    // bool.ToString. Only the type name is trimmed.
                    objTC.InsertSmsTransactionDetail(FrmLogin.CompanyId, strTransType, txtPhone1.Text, memoMessage1.Text, txtPhone2.Text, memoMessage2.Text, txtMessageType.Text.Trim(),
                        chkPhone1.Checked.ToString(), chkPhone2.Checked.ToString(), chkSetLanguage.Checked.ToString(), IsUpdate);
                    XtraMessageBox.Show("Message Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadMessageTypes();
                    break;
                case "Delete":
                    // IsUpdate is the only proof that a saved type is loaded, so Delete depends on
                    // it rather than on the text box.
                    if (!IsUpdate)
                    {
                        XtraMessageBox.Show("Please Select Message Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The delete is keyed by the transaction type and the locked name shown in
                    // txtMessageType.
                    if (XtraMessageBox.Show("Do you want to Delete " + txtMessageType.Text + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        objTC.DeleteSmsTransactionMessageDetails(strTransType, txtMessageType.Text);
                        LoadMessageTypes();
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
