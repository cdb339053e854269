/*
 * Lets the user pick a membership number or type a member name, then fills a read-only grid with
 * the accounts the transaction controller returns for them. On load, the membership lookup is
 * filled from the shared master list. After that, a real choice in the lookup loads the grid
 * straight away, and the View button loads it from whatever is in either field. Both paths go
 * through ShowAccountDetails, which refuses to query when both fields are empty.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Lists the accounts of a member, found by membership number or by member name.
    /// </summary>
    public partial class FrmAccountDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        public FrmAccountDetails()
        {
            InitializeComponent();
        }

        private void FrmAccountDetails_Load(object sender, EventArgs e)
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.MemberShipNo, lueMemberNo, string.Empty);
            objTC.HideMasterLookUpEditColumns(lueMemberNo);
        }

        private void ShowAccountDetails()
        {
            // A null, DBNull or "-1" value all count as no membership number, so an empty string
            // is passed in its place.
            string strMemberNo = lueMemberNo.EditValue == null || lueMemberNo.EditValue == DBNull.Value || Convert.ToString(lueMemberNo.EditValue) == "-1" ? string.Empty : Convert.ToString(lueMemberNo.EditValue);
            if (strMemberNo == string.Empty && string.IsNullOrWhiteSpace(txtMemberName.Text))
            {
                XtraMessageBox.Show("Please Select MemberShip No or Enter Member Name", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = objTC.GetAccountDetailsData(txtMemberName.Text.Trim(), strMemberNo);
            // A null or table-less result set clears the grid instead of throwing.
            gridAccounts.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            gvAccounts.BestFitColumns();
        }

        private void lueMemberNo_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the same test as ShowAccountDetails, so resetting the lookup to "-1" never
            // raises the missing-input message.
            if (lueMemberNo.EditValue != null && lueMemberNo.EditValue != DBNull.Value && Convert.ToString(lueMemberNo.EditValue) != "-1")
                ShowAccountDetails();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Buttons are matched by the tags given to them in the designer. Any other tag does
            // nothing.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "View":
                    ShowAccountDetails();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
