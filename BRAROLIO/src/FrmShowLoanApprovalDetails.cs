/*
 * Fills the grid on Load from the transaction type, date and branch kept by the constructor, then
 * waits for a choice. Select and double-click both go through SelectRow, which closes the form
 * with the focused row's number. Close sets Status false, so the caller checks Status before
 * reading ApprovalNo.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Lists the loan applications (or approvals) still open for the transaction type; the row
    /// picked hands its number back in ApprovalNo with Status true.
    /// </summary>
    public partial class FrmShowLoanApprovalDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        string strTransType;
        DateTime dtDate;
        string strBranch;

        public bool Status { get; set; }

        public string ApprovalNo { get; set; }

        public FrmShowLoanApprovalDetails(string TransType, DateTime Date, string Branch)
        {
            InitializeComponent();
            strTransType = TransType;
            dtDate = Date;
            strBranch = Branch;
        }

        private void FrmShowLoanApprovalDetails_Load(object sender, EventArgs e)
        {
            objTC.GetShowLoanApprovalDetails(strTransType, dtDate, gridApprovals, gvApprovals, strBranch);
            // Sizes the columns only after the data is bound.
            gvApprovals.BestFitColumns();
        }

        private void SelectRow()
        {
            // Group rows or no focus keep the form open with Status unchanged.
            if (!gvApprovals.IsDataRow(gvApprovals.FocusedRowHandle))
            {
                XtraMessageBox.Show("Please Select Application", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A missing or null cell converts to an empty string, which leaves Status false.
            ApprovalNo = Convert.ToString(gvApprovals.GetFocusedRowCellValue("Loan ApplicationNo"));
            Status = !string.IsNullOrEmpty(ApprovalNo);
            this.Close();
        }

        private void gvApprovals_DoubleClick(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Select":
                    SelectRow();
                    break;
                case "Close":
                    // ApprovalNo keeps any earlier value, so only Status tells a cancel apart.
                    Status = false;
                    this.Close();
                    break;
            }
        }
    }
}
