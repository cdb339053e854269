/*
 * Shows ledger balances for a chosen set of accounts. On load it takes the shared master list from
 * FrmMainForm, fills the account picker and calls RefreshBalances. RefreshBalances rebuilds the
 * tree of saved accounts and computes each ledger row's balance as debit minus credit. Add and
 * Remove change only the tree; nothing is stored until Save passes the tree to the controller and
 * reloads.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Dashboard tab (feature 100001): balances of the ledger accounts chosen for it; the chosen
    /// accounts are kept in DashBoardLedgerAccounts.
    /// </summary>
    public partial class FrmDashBord : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private List<MasterDetailEntity> lstMDEnt = new List<MasterDetailEntity>();

        public FrmDashBord()
        {
            InitializeComponent();
        }

        private void FrmDashBord_Load(object sender, EventArgs e)
        {
            // The master list must be assigned before RefreshBalances, which looks up account
            // names in it.
            lstMDEnt = FrmMainForm.lstMDEnt;
            objTC.loadMasterLookUpEdits(lstMDEnt, 1001, lueAccount, "DashBoard");
            objTC.HideMasterLookUpEditColumns(lueAccount);
            RefreshBalances();
        }

        /// <summary>
        /// Reloads the balances and the tree of chosen accounts from the saved list.
        /// </summary>
        private void RefreshBalances()
        {
            DataTable dt = objTC.GetDataTableUsingParams("select Account from DashBoardLedgerAccounts");
            trvAccounts.Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Ids are compared as strings, so a stored value "15" matches NodeID 15; an id
                // with no master entry shows its raw id as the node text.
                MasterDetailEntity objMaster = lstMDEnt.Find(p => p.NodeID.ToString() == Convert.ToString(dr["Account"]));
                TreeNode node = new TreeNode(objMaster == null ? Convert.ToString(dr["Account"]) : objMaster.Name);
                // The Tag keeps the account id, which btnAdd_Click compares against to reject
                // duplicates.
                node.Tag = Convert.ToString(dr["Account"]);
                trvAccounts.Nodes.Add(node);
            }
            DataTable dtLedger = objTC.LoadLedgerTableForDashBoard();
            // The loaded table carries only debit and credit, so Balance is added and filled
            // below.
            dtLedger.Columns.Add("Balance", typeof(decimal));
            foreach (DataRow dr in dtLedger.Rows)
            {
                // Missing amounts count as zero: Debit 500 with Credit null gives 500, and Debit
                // null with Credit 200 gives -200.
                dr["Balance"] = (dr["Debit"] == DBNull.Value ? 0m : Convert.ToDecimal(dr["Debit"])) - (dr["Credit"] == DBNull.Value ? 0m : Convert.ToDecimal(dr["Credit"]));
            }
            objTC.LoadLedgerForDashBoard(dtLedger, lvLedger);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With nothing picked or the value "-1", the click ends without any change.
            if (lueAccount.EditValue == null || Convert.ToString(lueAccount.EditValue) == "-1")
                return;
            // An account already in the tree is never added twice.
            foreach (TreeNode existing in trvAccounts.Nodes)
            {
                if (Convert.ToString(existing.Tag) == Convert.ToString(lueAccount.EditValue))
                    return;
            }
            TreeNode node = new TreeNode(lueAccount.Text);
            node.Tag = Convert.ToString(lueAccount.EditValue);
            trvAccounts.Nodes.Add(node);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (trvAccounts.SelectedNode != null)
                trvAccounts.Nodes.Remove(trvAccounts.SelectedNode);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The whole tree is handed over, then everything is reloaded so the balances match the
            // saved list.
            objTC.InsertdashBordLedgerAccountDetails(trvAccounts);
            RefreshBalances();
        }
    }
}
