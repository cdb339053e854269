/*
 * Collects a voucher series and a number range, checks them and returns them through public
 * properties; the form deletes nothing itself. The constructor presets the series, Load fills the
 * series list from objUC for the transaction type, and the Delete button validates, asks for
 * confirmation, then sets VSeries, VNumber, ToVNumber and Status before closing. Close sets Status
 * false, so code reading the properties after the form closes should check Status first.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Asks the voucher series and the range of voucher numbers to delete. The screen deletes
    /// VNumber to ToVNumber of VSeries when Status is true.
    /// </summary>
    public partial class FrmDeleteVouchers : XtraForm
    {
        TestWebApi.Controllers.UserController objUC = new TestWebApi.Controllers.UserController();

        /// <summary>
        /// Transaction type passed to GettingVoucherSeriesDetais to choose which series are listed.
        /// </summary>
        string strTransType;

        /// <summary>
        /// True only after a confirmed Delete; Close sets it false, and a bool starts false.
        /// </summary>
        public bool Status { get; set; }

        public string VSeries { get; set; }

        public int VNumber { get; set; }

        public int ToVNumber { get; set; }

        public FrmDeleteVouchers(string TransType, string VS)
        {
            InitializeComponent();
            strTransType = TransType;
            VSeries = VS;
            // Setting Text shows the series before it is in the item list; Load adds it
            // afterwards.
            cmbVSeries.Text = VS;
        }

        private void FrmDeleteVouchers_Load(object sender, EventArgs e)
        {
            try
            {
                // The series configured for this transaction type are offered besides the one
                // passed in.
                foreach (VoucherSeriesDetailEntity objVS in objUC.GettingVoucherSeriesDetais(strTransType))
                {
                    if (!string.IsNullOrEmpty(objVS.NewVSeries) && !cmbVSeries.Properties.Items.Contains(objVS.NewVSeries))
                        cmbVSeries.Properties.Items.Add(objVS.NewVSeries);
                }
            }
            catch (Exception)
            {
            }
            // Runs after the try, so the passed series is listed even when the lookup threw;
            // Contains keeps it from being added twice.
            if (!string.IsNullOrEmpty(VSeries) && !cmbVSeries.Properties.Items.Contains(VSeries))
                cmbVSeries.Properties.Items.Add(VSeries);
            txtFromVNumber.Focus();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The tags "Delete" and "Close" are set on the buttons in InitializeComponent.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Delete":
                    int FromNo, ToNo;
                    if (string.IsNullOrWhiteSpace(cmbVSeries.Text))
                    {
                        XtraMessageBox.Show("Please Enter VSeries", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbVSeries.Focus();
                        return;
                    }
                    // Blank text fails here, and so do digit-only values beyond int range, such as
                    // 99999999999.
                    if (!int.TryParse(txtFromVNumber.Text, out FromNo))
                    {
                        XtraMessageBox.Show("Please Enter From VNumber", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromVNumber.Focus();
                        return;
                    }
                    // An empty To number deletes the From voucher alone.
                    if (string.IsNullOrWhiteSpace(txtToVNumber.Text))
                        ToNo = FromNo;
                    else if (!int.TryParse(txtToVNumber.Text, out ToNo))
                    {
                        XtraMessageBox.Show("Please Enter To VNumber", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToVNumber.Focus();
                        return;
                    }
                    // From 12 To 10 is rejected; From 12 To 12 passes and names one voucher.
                    if (ToNo < FromNo)
                    {
                        XtraMessageBox.Show("To VNumber should not be less than From VNumber", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToVNumber.Focus();
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to Delete " + cmbVSeries.Text.Trim() + " " + FromNo + " To " + ToNo + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // The trimmed text is stored, so a series typed rather than picked from the
                    // list is accepted.
                    VSeries = cmbVSeries.Text.Trim();
                    VNumber = FromNo;
                    ToVNumber = ToNo;
                    Status = true;
                    this.Close();
                    break;
                case "Close":
                    Status = false;
                    this.Close();
                    break;
            }
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and control keys such as Backspace; the TryParse calls in the
            // Delete case still check the whole text.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
    }
}
