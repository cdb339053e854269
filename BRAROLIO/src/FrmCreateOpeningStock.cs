/*
 * Builds one opening-stock entry for a product and batch fixed by the caller. The constructor
 * stores their raw ids and shows their names, Load fills the branch, location and bin lookups, and
 * Save runs SaveInfo. SaveInfo validates the inputs, finds the voucher series and next number,
 * builds the inventory line, then writes the voucher header, inventory line and stock ledger entry
 * inside one transaction scope. The form closes only after a successful save.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Enters the opening stock of one product and batch: saved as an opening stock voucher
    /// (220101) of one line, with its stock ledger entry, in the series of the branch.
    /// </summary>
    public partial class FrmCreateOpeningStock : XtraForm
    {
        const string TransType = "220101";

        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        TestWebApi.TransController objWTC = new TestWebApi.TransController();
        TestWebApi.Controllers.MasterController objWMC = new TestWebApi.Controllers.MasterController();

        /// <summary>
        /// Raw node ids as passed in; SaveInfo uses these, not the display names shown in the
        /// read-only text boxes.
        /// </summary>
        string strProduct;
        string strBatch;

        public FrmCreateOpeningStock(string Product, string Batch)
        {
            InitializeComponent();
            strProduct = Product;
            strBatch = Batch;
            // Shows the name for each id, or the raw id itself when no master entry matches.
            txtProduct.Text = MasterName(Product);
            txtBatch.Text = MasterName(Batch);
        }

        private string MasterName(string NodeId)
        {
            // Matches by the string form of NodeID, so an id "15" finds the entry whose NodeID is
            // 15; a null shared list gives no match instead of an exception.
            MasterDetailEntity objMaster = FrmMainForm.lstMDEnt == null ? null : FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == NodeId);
            return objMaster == null ? NodeId : objMaster.Name;
        }

        private void FrmCreateOpeningStock_Load(object sender, EventArgs e)
        {
            // The date defaults to the login start date; SaveInfo later uses only its date part.
            deDate.DateTime = FrmLogin.StartDate;
            // Each lookup is filled from the shared master list, filtered for this transaction
            // type.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.Branch, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Common.MasterData.Locations, lueLocation, TransType);
            objTC.HideMasterLookUpEditColumns(lueLocation);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Common.MasterData.Bin, lueBin, TransType);
            objTC.HideMasterLookUpEditColumns(lueBin);
        }

        private static bool IsSelected(LookUpEdit lue)
        {
            // Null, DBNull, "-1" and empty all count as no selection, so an EditValue of -1
            // returns false.
            return lue.EditValue != null && lue.EditValue != DBNull.Value && Convert.ToString(lue.EditValue) != "-1" && Convert.ToString(lue.EditValue) != string.Empty;
        }

        private bool SaveInfo()
        {
            decimal MRP, Rate, Quantity;
            // Quantity must be above zero while Rate may be zero. MRP is optional and becomes 0
            // when it does not parse.
            if (strProduct == "-1" || string.IsNullOrEmpty(strProduct))
            {
                XtraMessageBox.Show("Please Select Product", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!IsSelected(lueBranch) || !IsSelected(lueLocation))
            {
                XtraMessageBox.Show("Please Select Branch and Location", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!decimal.TryParse(txtQuantity.Text, out Quantity) || Quantity <= 0 || !decimal.TryParse(txtRate.Text, out Rate) || Rate < 0)
            {
                XtraMessageBox.Show("Please Enter Quantity and Rate", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!decimal.TryParse(txtMRP.Text, out MRP))
                MRP = 0;
            string Branch = Convert.ToString(lueBranch.EditValue);
            // The series depends on date, branch, role and user; an empty result stops the save
            // before anything is written.
            string VSeries = objFC.RetriveVoucherSeriesDetailsBy(deDate.DateTime.Date, Branch, Convert.ToString(FrmLogin.LogInRoleId), Convert.ToString(FrmLogin.LogInUserId), TransType);
            if (string.IsNullOrEmpty(VSeries))
            {
                XtraMessageBox.Show("Voucher Series not found", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Next number is the current maximum plus one, so a series whose highest number is 41
            // saves as 42.
            int VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            string TransId = Guid.NewGuid().ToString();
            // The same RowId links the inventory line to its stock ledger entry.
            string RowId = Guid.NewGuid().ToString();
            // A batch of "-1" is stored as empty.
            string Batch = strBatch == "-1" ? string.Empty : strBatch;
            string Location = Convert.ToString(lueLocation.EditValue);
            string Bin = IsSelected(lueBin) ? Convert.ToString(lueBin.EditValue) : string.Empty;
            // A null result becomes an empty list so the line builder always receives a list.
            List<C10001_AssignMasterDetailsEntity> lstProductUOM = (objWMC.GetingAllAssignMasterDetails() ?? Enumerable.Empty<C10001_AssignMasterDetailsEntity>()).ToList();
            List<C10001_AssignHSNCodeEntity> lstAssignHSN = (objWMC.GetAllAssignHSNCode() ?? Enumerable.Empty<C10001_AssignHSNCodeEntity>()).ToList();
            // Built before the scope opens; its Net, UOM and AUOM feed the ledger entry below.
            C12001_InventoryDetailsEntity objInventory = objTC.InsertCreateOSSingleInvoiceOpeningStockDetails(TransId, RowId, 0, strProduct, Batch, Location, Bin, MRP, Rate, Quantity, lstProductUOM, lstAssignHSN);
            TransactionOptions options = new TransactionOptions();
            options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
            // Writes reach the database together only when Complete runs; an exception before it
            // leaves the scope uncompleted, so enlisted work rolls back and the message at 429 is
            // never shown.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, options))
            {
                objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                objTC.InsertTransUserDetail(TransId);
                objWTC.InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, Branch, "-1", 1, "-1", "-1", string.Empty, "Opening Stock", false));
                objWTC.InsertInventoryDetails(new List<C12001_InventoryDetailsEntity> { objInventory });
                objTC.InsertStockLedger(TransId, "Inventory", strProduct, Batch, Bin, 1, 0, objInventory.Net, 0, Quantity, objInventory.UOM, objInventory.AUOM, Location, RowId, deDate.DateTime.Date, TransType, MRP, lstAssignHSN);
                ts.Complete();
            }
            XtraMessageBox.Show("Saved with Voucher Number " + VSeries + " " + VNumber, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // These tags must match those of the designer's Save and Close buttons.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    try
                    {
                        if (SaveInfo())
                            this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Errors from saving are shown and the form stays open for another try.
                        XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets control keys such as backspace, digits and '.' through and swallows every other
            // key. Text that still fails to parse is rejected by SaveInfo.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }
    }
}
