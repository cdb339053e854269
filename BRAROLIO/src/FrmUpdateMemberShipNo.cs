/*
 * Resolves the account passed in to its master node id, shows the account's present member number
 * from the loan or deposit tables, and on Save writes the member number picked in the lookup back
 * to those tables. The constructor sets strAccountNo and strReportName, and both Load and Save
 * query with them. "332007" selects the loan table; any other report code selects the deposit
 * detail rows joined to the account's general details. Save reports success only when the update
 * changed at least one row.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Moves a loan account (Loan Balances report, 332007) or a deposit account (Deposit Balances
    /// report, 332008) to another membership number.
    /// </summary>
    public partial class FrmUpdateMemberShipNo : XtraForm
    {
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// Report code from the caller. "332007" picks the loan table, and any other value picks
        /// the deposit tables in Load, while Save accepts only "332007" and "332008".
        /// </summary>
        string strReportName;
        string strAccountNo;

        public FrmUpdateMemberShipNo(string ReportName, string AccountNo)
        {
            InitializeComponent();
            strReportName = ReportName;
            // The account may arrive as its master name or as its node id, and both are matched in
            // the master list. With an entry named X and NodeID 57, passing X or 57 queries with
            // 57 and shows X. With no match, or no master list, the value passed in is used for
            // both.
            MasterDetailEntity objAccount = FrmMainForm.lstMDEnt == null ? null : FrmMainForm.lstMDEnt.Find(p => p.Name == AccountNo || p.NodeID.ToString() == AccountNo);
            strAccountNo = objAccount == null ? AccountNo : objAccount.NodeID.ToString();
            txtAccountNo.Text = objAccount == null ? AccountNo : objAccount.Name;
        }

        private void FrmUpdateMemberShipNo_Load(object sender, EventArgs e)
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.MemberShipNo, lueMemberNo, string.Empty);
            objTC.HideMasterLookUpEditColumns(lueMemberNo);
            // select top 1 reads a single member number even when several deposit detail rows
            // share the account. When no row is found, MemberNo stays empty.
            DataTable dt = strReportName == "332007"
                ? objTC.GetDataTableUsingParams("select top 1 MemberNo from [13001_LoanGeneralDetails] where AccountNo = @AccountNo", new SqlParameter("@AccountNo", strAccountNo))
                : objTC.GetDataTableUsingParams("select top 1 d.MemberNo from [13001_DepositDetails] d inner join [13001_DepositGeneralDetails] g on g.TransId = d.TransId where g.AccountNo = @AccountNo", new SqlParameter("@AccountNo", strAccountNo));
            string MemberNo = dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
            // The stored member number is a node id, so it is shown by its master name when found
            // and otherwise as stored.
            MasterDetailEntity objMember = FrmMainForm.lstMDEnt == null ? null : FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == MemberNo);
            txtPresentMemberNo.Text = objMember == null ? MemberNo : objMember.Name;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    if (strReportName != "332007" && strReportName != "332008")
                    {
                        XtraMessageBox.Show("MemberShip No can be changed from the Loan or Deposit Balances report only", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Null, DBNull, "-1" and an empty string all count as nothing chosen.
                    if (lueMemberNo.EditValue == null || lueMemberNo.EditValue == DBNull.Value || Convert.ToString(lueMemberNo.EditValue) == "-1" || Convert.ToString(lueMemberNo.EditValue) == string.Empty)
                    {
                        XtraMessageBox.Show("Please Select MemberShip No", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        lueMemberNo.Focus();
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to change the MemberShip No of " + txtAccountNo.Text + " to " + lueMemberNo.Text + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // select @@ROWCOUNT after the update returns the number of rows it changed, so
                    // the table's single cell tells whether the account was found. The deposit
                    // form changes every detail row joined to the account.
                    DataTable dt = strReportName == "332007"
                        ? objTC.GetDataTableUsingParams("update [13001_LoanGeneralDetails] set MemberNo = @MemberNo where AccountNo = @AccountNo; select @@ROWCOUNT",
                            new SqlParameter("@MemberNo", Convert.ToString(lueMemberNo.EditValue)), new SqlParameter("@AccountNo", strAccountNo))
                        : objTC.GetDataTableUsingParams("update d set d.MemberNo = @MemberNo from [13001_DepositDetails] d inner join [13001_DepositGeneralDetails] g on g.TransId = d.TransId where g.AccountNo = @AccountNo; select @@ROWCOUNT",
                            new SqlParameter("@MemberNo", Convert.ToString(lueMemberNo.EditValue)), new SqlParameter("@AccountNo", strAccountNo));
                    // Zero rows changed means no row had that account number, and the form then
                    // stays open for another choice.
                    if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0)
                    {
                        XtraMessageBox.Show("Updated Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                        XtraMessageBox.Show("Account not found", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
