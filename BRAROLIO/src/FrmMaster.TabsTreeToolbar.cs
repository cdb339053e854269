/*
 * Drives the master screen's tabs, tree and toolbar: it prunes tab pages to the ones the current
 * master type uses, fills the editors from the node picked in the tree, and handles the tree's
 * rename, move, activate, import and export actions. Selecting a node always runs Clear, then
 * RetriveMasterdata, then InactiveMethod, so details load into empty editors and appear read-only
 * until Edit. MasterRetriveMode is raised only while editors are emptied or filled.
 * FrmMainForm.lstMDEnt is the shared cache of tree nodes that SelectedMaster reads and ReloadTree
 * replaces, and ButtonClicked suppresses the selection handler. Edit locks the tree until Undo
 * unlocks it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both sequence forms are created with the form itself and differ only in the boolean
        /// handed to FrmSequence.
        /// </summary>
        FrmSequence Seq = new FrmSequence(false);
        FrmSequence objFrmSchedule = new FrmSequence(true);

        #region Tabs

        /// <summary>
        /// Keeps the pages whose details the save of this master type sends, and builds their
        /// grids. Accounts (1001) take their pages from the account type chosen.
        /// </summary>
        private void LoadTabs(string MenuId)
        {
            // The window title is kept in masterName, which later serves as the caption of the
            // export and import message boxes.
            masterName = this.Text;
            List<XtraTabPage> lstPages = new List<XtraTabPage>();
            // The General page is kept for every master type; each case below only adds pages to
            // it.
            lstPages.Add(tpGeneral);
            switch (MasterType)
            {
                case 1001:
                    lstPages.Add(tpOtherInfo);
                    break;
                case 1002:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbAddressInfo, tpRegistrationinf, xtpBranchPostAccounts, tbBankDetails });
                    break;
                case 1003:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbExchangeRate });
                    // Grids are built here only for the types whose pages need them, before
                    // RefreshMaster runs on the pruned tab set.
                    createGridExchangeRate();
                    break;
                case 1004:
                case 1303:
                    lstPages.AddRange(new XtraTabPage[] { tbAddressInfo, xtpDirectorGeneral });
                    break;
                case 1005:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbPostAccounts });
                    break;
                case 1006:
                case 1016:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tpHSNType });
                    break;
                case 1017:
                    lstPages.Add(xtpScheduleAccountTypes);
                    break;
                case 1301:
                    lstPages.AddRange(new XtraTabPage[] { tbMemberDetails, tbCategory });
                    break;
                case 1203:
                    lstPages.AddRange(new XtraTabPage[] { tpAssginTaxes, tbMasterMRP, tbAlternate, tbPrices, tbProductDetails, xtpProductAUOM });
                    createGridPurchaseprice();
                    createGridSalesprice();
                    break;
                case 1204:
                    lstPages.AddRange(new XtraTabPage[] { tbMasterMRP, tpBatchDetails });
                    break;
                case 1302:
                    lstPages.AddRange(new XtraTabPage[] { tbAddressInfo, tbPersonalDetails, tbNomineeDetails, tbBankDetails, tbPropertyDetails, xtpMilkOpeningDetails });
                    CreateGridPropertyDetails();
                    break;
                case 1328:
                    lstPages.Add(xtpAssetCategory);
                    break;
                default:
                    lstPages.Add(tpOtherInfo);
                    break;
            }
            // Walks backwards because RemoveAt shifts later pages down; a forward loop would skip
            // the page after each removal. Removed pages leave the tab control for good, so a
            // later call cannot bring them back.
            for (int i = tcMaster.TabPages.Count - 1; i >= 0; i--)
            {
                if (!lstPages.Contains(tcMaster.TabPages[i]))
                {
                    tcMaster.TabPages.RemoveAt(i);
                }
            }
            RefreshMaster();
        }

        /// <summary>
        /// View mode: the pages can't be edited until Edit is pressed.
        /// </summary>
        private void InactiveMethod()
        {
            // Only the pages are disabled; the tree stays usable so the user can keep browsing.
            // The Edit button's state is left to the caller.
            foreach (XtraTabPage page in tcMaster.TabPages)
            {
                page.Enabled = false;
            }
            tbtnSave.Enabled = false;
            tbtnUndo.Enabled = false;
        }

        /// <summary>
        /// MasterRetriveMode is held true only while the editors are emptied, the same flag
        /// RetriveMasterdata raises while it fills them.
        /// </summary>
        private void Clear()
        {
            MasterRetriveMode = true;
            ClearControls(tcMaster.Controls);
            MasterRetriveMode = false;
        }

        private void ClearControls(Control.ControlCollection controls)
        {
            foreach (Control ctl in controls)
            {
                // LookUpEdit and DateEdit derive from TextEdit, so they must be tested first;
                // otherwise their Text would be blanked instead of their EditValue being set to
                // null. Only controls that match no editor type are searched for children, so
                // panels and group boxes are cleared recursively.
                if (ctl is LookUpEdit)
                    ((LookUpEdit)ctl).EditValue = null;
                else if (ctl is DateEdit)
                    ((DateEdit)ctl).EditValue = null;
                else if (ctl is CheckEdit)
                    ((CheckEdit)ctl).Checked = false;
                else if (ctl is TextEdit)
                    ((TextEdit)ctl).Text = string.Empty;
                else if (ctl.HasChildren)
                    ClearControls(ctl.Controls);
            }
        }

        /// <summary>
        /// Shows the details of the master selected in the tree.
        /// </summary>
        private void RetriveMasterdata()
        {
            // The root node carries no Tag, so nothing is loaded for it. The return comes before
            // the flag is raised, so MasterRetriveMode is never left true.
            if (tvMaster.SelectedNode == null || tvMaster.SelectedNode.Tag == null)
                return;
            MasterRetriveMode = true;
            // The Tag holds the node id; Name is its string form, which is what most objMC calls
            // take.
            int NodeId = Convert.ToInt32(tvMaster.SelectedNode.Tag);
            string Name = Convert.ToString(NodeId);
            txtMasterName.Text = tvMaster.SelectedNode.Text;
            txtShortName.Text = objTC.RetriveMasterGeneralShortName(NodeId);
            txtDescription.Text = objTC.RetriveMasterGeneralDescription(NodeId);
            // The stored rate of a master that has one (tax rate, unit, interest rate, ...; an asset category's depreciation).
            txtPercentage.Text = Convert.ToString(objTC.RetrivePercentageDetails(Name));
            // The depreciation box shows the same stored rate as the percentage box.
            txtRateofDepriciation.Text = txtPercentage.Text;
            if (MasterType == 1001)
            {
                string strAccountType = objMC.GetAccountType(Name);
                // The stored value is turned into its display text and then back into a key, so
                // the editor gets a key from its own list source rather than the raw stored value.
                // City, district, state, country and GST state code are set the same way.
                lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(strAccountType));
            }

            List<C10001_AddressInfoDetailsEntity> lstAdd = objMC.RetriveAddInfo(Name, MasterType.ToString());
            // Only the first address row is used. With no rows, the address editors keep the empty
            // values Clear left in them.
            if (lstAdd.Count > 0)
            {
                txtSalutation.Text = lstAdd[0].Salutation;
                txtRelationName.Text = lstAdd[0].RelationName;
                txtAdd1.Text = lstAdd[0].Address1;
                txtAdd2.Text = lstAdd[0].Address2;
                txtAdd3.Text = lstAdd[0].Address3;
                txtAdd4.Text = lstAdd[0].Address4;
                lueCity.EditValue = lueCity.Properties.GetKeyValueByDisplayText(lueCity.Properties.GetDisplayText(lstAdd[0].City));
                lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText(lueDistrict.Properties.GetDisplayText(lstAdd[0].District));
                lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText(lueState.Properties.GetDisplayText(lstAdd[0].State));
                lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText(lueCountry.Properties.GetDisplayText(lstAdd[0].Country));
                txtPIN.Text = lstAdd[0].PIN;
                txtContactPerson.Text = lstAdd[0].ContactPerson;
                txtTelephone.Text = lstAdd[0].Telephone;
                txtMobile1.Text = lstAdd[0].Mobile1;
                txtMobile2.Text = lstAdd[0].Mobile2;
                txtEmail.Text = lstAdd[0].Email;
            }

            // Registration details are filled for every master type, whether or not their tab page
            // was kept.
            C10001_AccountRegInfoDetailsEntity objReg = objMC.RetriveAccountRegInfoDetails(Name, MasterType.ToString());
            txtGstNo.Text = objReg.GSTNo;
            lueGstStateCode.EditValue = lueGstStateCode.Properties.GetKeyValueByDisplayText(lueGstStateCode.Properties.GetDisplayText(objReg.GSTStateCode));
            txtpancardnumber.Text = objReg.PANNo;
            txtTanNo.Text = objReg.TANNo;
            txtadharNo.Text = objReg.AadharNo;
            txttradelicenseno.Text = objReg.TradeLicenseNo;
            txtmunicipallicense.Text = objReg.MunicipalLicenseNo;
            txtcrolicense.Text = objReg.CROLicenseNo;
            txtexplosivelicense.Text = objReg.ExplosiveLicenseNo;

            C10001_AccountLimitDetailsEntity objLimit = objMC.RetriveAccountLimitDetails(Name);
            // When no limit record comes back, the credit limit, period, other and sub-ledger
            // editors stay cleared.
            if (objLimit != null)
            {
                txtcredLimit.Text = Convert.ToString(objLimit.CreditLimit);
                txtcredPeriod.Text = Convert.ToString(objLimit.CreditPeriod);
                txtlimitother1.Text = Convert.ToString(objLimit.Other1);
                txtlimitother2.Text = Convert.ToString(objLimit.Other2);
                chkSubLedger.Checked = objLimit.SubLedger;
            }

            if (MasterType == 1004 || MasterType == 1303)
            {
                // The director editors are handed to objMC, which fills them for this node.
                objMC.RetriveDirectorDetails(NodeId, lueDirectorDesignation, deDirectorJoinDate, deDirectorReliveDate, lueDirectorType, txtDirectorMemberNo);
            }
            if (MasterType == 1302)
            {
                objMC.RetriveCustomerPropertyDetails(Name, gviewPropertyDetails, gridPropertyDetails);
            }
            // Lowered only after every editor is filled, so changes made during the whole load
            // happen under the flag.
            MasterRetriveMode = false;
        }

        #endregion


        #region Types

        /// <summary>
        /// Builds the slab-based tax grid of the HSN page, as the new master screen does.
        /// </summary>
        private void createTypeGrid()
        {
            // Six columns are built, and their FieldNames (S, V, TV, TR, CE, W) name both the
            // DataTable columns RetriveGridTypes creates and the cells gviewType_InitNewRow
            // presets.
            DevExpress.XtraGrid.Columns.GridColumn Slab = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Value = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn ToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn EffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn TaxRates = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Cesss = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SlabLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ValueLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ToValueLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TaxLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit CessLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RIdteffDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            // objCol is replaced on each call, and RetriveGridTypes reads it, so the list must be
            // complete before that call.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            Slab.Caption = "Slab";
            Slab.FieldName = "S";
            Slab.ColumnEdit = SlabLookUp;
            Slab.Visible = true;
            Value.Caption = "Value";
            Value.FieldName = "V";
            Value.ColumnEdit = ValueLookUp;
            Value.Visible = true;
            ToValue.Caption = "To Value";
            ToValue.FieldName = "TV";
            ToValue.ColumnEdit = ToValueLookUp;
            ToValue.Visible = true;
            TaxRates.Caption = "TaxRate";
            TaxRates.FieldName = "TR";
            TaxRates.Tag = 110004;
            TaxRates.ColumnEdit = TaxLookup;
            TaxRates.Visible = true;
            TaxRates.Width = 250;
            Cesss.Caption = "CESS";
            Cesss.FieldName = "CE";
            Cesss.Tag = 110004;
            Cesss.ColumnEdit = CessLookup;
            Cesss.Visible = true;
            EffectiveDate.Caption = "WEF";
            EffectiveDate.FieldName = "W";
            EffectiveDate.ColumnEdit = RIdteffDate;
            EffectiveDate.Visible = true;
            EffectiveDate.Width = 120;
            objCol.Add(Slab);
            objCol.Add(Value);
            objCol.Add(ToValue);
            objCol.Add(TaxRates);
            objCol.Add(Cesss);
            objCol.Add(EffectiveDate);

            // Clearing first keeps repeated calls from piling up duplicate columns.
            gviewType.Columns.Clear();
            gviewType.Columns.AddRange(objCol.ToArray());
            gridType.Visible = true;
            // The grid is bound to a new, empty table each time, so rows entered earlier are
            // dropped.
            RetriveGridTypes();
            objMC.LoadSlab(SlabLookUp);
            // The handler is removed and then added again so it stays attached exactly once
            // however often this runs; removing a handler that is not attached does nothing. The
            // key handling is shared with the purchase price grid.
            gridType.ProcessGridKey -= new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            gridType.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            gviewType.InitNewRow -= new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gviewType_InitNewRow);
            gviewType.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gviewType_InitNewRow);
            gviewType.IndicatorWidth = 35;
            // Tax rate and cess lookups are loaded from the same cached list and UI type, so both
            // columns offer the same items.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.TaxRates, TaxLookup, MasterType.ToString());
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.TaxRates, CessLookup, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(RIdteffDate);
            gviewType.BestFitColumns();
            objTC.SetGridFont(gviewType, new System.Drawing.Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Columns added by name alone are typed as string, so numbers and dates in this table are
        /// held as text.
        /// </summary>
        private void RetriveGridTypes()
        {
            dt1 = new DataTable("Types");
            // The table columns follow objCol's order and names, so createTypeGrid must set objCol
            // before this runs.
            for (int i = 0; i < objCol.Count; i++)
            {
                dt1.Columns.Add(objCol[i].FieldName);
            }
            gridType.DataSource = dt1;
        }

        void gviewType_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // sender is the grid view that raised the event; its columns are found by the
            // FieldNames set in createTypeGrid.
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A new row starts with both range bounds at 0 and slab key 2, while tax rate and cess
            // get the string "-1" to match the string columns. The WEF date is left empty.
            view.SetRowCellValue(e.RowHandle, view.Columns["V"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["TV"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["S"], 2);
            view.SetRowCellValue(e.RowHandle, view.Columns["TR"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["CE"], "-1");
        }

        /// <summary>
        /// Lays out the account type pairs that AddLoanTypecontrol shows (a hidden label carries
        /// ToolTip "1" and takes no slot) in columns of NoofRows, in list order.
        /// </summary>
        private void GIHidLabelsNew(List<LabelControl> lstAddressL, List<Control> lstAddressC, int NoofRows)
        {
            // Each visible pair takes a 28-pixel row, with its control 145 pixels right of its
            // label. After NoofRows pairs, the next column starts 20 pixels past the widest
            // control in the column. For example, with NoofRows 3 and a widest control of 150, the
            // pairs land at tops 10, 38 and 66, and the fourth pair at left 10+145+150+20 = 325,
            // top 10.
            int left = 10;
            int top = 10;
            int width = 0;
            int j = 0;
            // The loop stops at the shorter list, so an unmatched label or control is never
            // positioned.
            for (int i = 0; i < lstAddressL.Count && i < lstAddressC.Count; i++)
            {
                if (Convert.ToString(lstAddressL[i].ToolTip) == "1")
                {
                    lstAddressL[i].Visible = false;
                    lstAddressC[i].Visible = false;
                    // A hidden pair does not advance j, so it leaves no gap in the column.
                    continue;
                }
                lstAddressL[i].Location = new Point(left, top);
                lstAddressC[i].Location = new Point(left + 145, top);
                width = Math.Max(width, lstAddressC[i].Width);
                top = top + 28;
                j++;
                if (j == NoofRows)
                {
                    left = left + 145 + width + 20;
                    top = 10;
                    width = 0;
                    j = 0;
                }
            }
        }

        #endregion

        #region Tree

        /// <summary>
        /// Returns null when nothing is selected, when the node has no Tag (the root), or when the
        /// id is missing from the cached list.
        /// </summary>
        private MasterDetailEntity SelectedMaster()
        {
            if (tvMaster.SelectedNode == null || tvMaster.SelectedNode.Tag == null)
                return null;
            return FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(tvMaster.SelectedNode.Tag));
        }

        private void ReloadTree()
        {
            // The whole node list is fetched again and replaces the shared static list before the
            // tree is rebuilt from it.
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);
        }

        private void tvMaster_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // ButtonClicked lets other code change the selection without reloading and locking the
            // editors.
            if (ButtonClicked)
                return;
            Clear();
            RetriveMasterdata();
            InactiveMethod();
            MasterDetailEntity objMaster = SelectedMaster();
            // Edit needs a node below the root. New Group and New Master need a group node
            // (NodeType true, which maps to "Group" elsewhere here), so both stay off for plain
            // masters.
            tbtnEdit.Enabled = objMaster != null && e.Node.Level > 0;
            tbtnNewGroup.Enabled = objMaster != null && objMaster.NodeType;
            tbtnNewMaster.Enabled = objMaster != null && objMaster.NodeType;
        }

        private void tvMaster_Click(object sender, EventArgs e)
        {
            tvMaster.Focus();
        }

        private void tvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 turns on LabelEdit only for this edit; tvMaster_AfterLabelEdit turns it off
            // again.
            if (e.KeyCode == Keys.F2 && tvMaster.SelectedNode != null)
            {
                tvMaster.LabelEdit = true;
                tvMaster.SelectedNode.BeginEdit();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter reloads the details over the current editors, without clearing them first
                // and without changing edit mode.
                RetriveMasterdata();
            }
        }

        private void tvMaster_MouseDown(object sender, MouseEventArgs e)
        {
            // Selects the node under the pointer for any button, so a right-click menu acts on the
            // node that was clicked. The selection change also runs tvMaster_AfterSelect.
            TreeNode node = tvMaster.GetNodeAt(e.X, e.Y);
            if (node != null)
                tvMaster.SelectedNode = node;
        }

        /// <summary>
        /// Right click opens the menu of the node: the root, a group or a master, active or not.
        /// </summary>
        private void tvMaster_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || tvMaster.SelectedNode == null)
                return;
            MasterDetailEntity objMaster = SelectedMaster();
            ContextMenu cm;
            // The root gets the main menu. A group gets G1 when active and G2 when inactive. Any
            // other node gets M1 when active or not in the cache, and M2 when inactive.
            if (tvMaster.SelectedNode.Level == 0)
                cm = TreeViewMainNode;
            else if (objMaster != null && objMaster.NodeType)
                cm = objMaster.status ? TreeViewG1ContMenu : TreeViewG2ContMenu;
            else
                cm = (objMaster == null || objMaster.status) ? TreeViewM1ContMenu : TreeViewM2ContMenu;
            cm.Show(tvMaster, new Point(e.X, e.Y));
        }

        private void tvMaster_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label editing is switched off again after every edit, whether it came from F2 or the
            // Rename menu.
            tvMaster.LabelEdit = false;
            // A null label means the edit was dropped, and a blank one is refused; cancelling
            // restores the old node text.
            if (e.Label == null || e.Label.Trim() == string.Empty)
            {
                e.CancelEdit = true;
                return;
            }
            // The name is stored upper-cased, but the node keeps the text as typed until the tree
            // is rebuilt. A node missing from the cache keeps its new text on screen only.
            MasterDetailEntity objMaster = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(e.Node.Tag));
            if (objMaster != null)
            {
                objMC.UpdateNode(objMaster.NodeID, e.Label.ToUpper(), MasterType, objMaster.NodeLevel, objMaster.NodeType ? "Group" : "Master", objMaster.ParentId, objMaster.status);
                // The cached entry is updated after the store, so later moves and status changes
                // send the new name.
                objMaster.Name = e.Label.ToUpper();
            }
        }

        private void tvGodownRightClikRename(object sender, EventArgs e)
        {
            tvMaster.LabelEdit = true;
            tvMaster.SelectedNode.BeginEdit();
        }

        private void tvGodownRightClickRenameNode(object sender, EventArgs e)
        {
            tvGodownRightClikRename(sender, e);
        }

        private void tvGodownRightClickExpand(object sender, EventArgs e)
        {
            // With no selection or the root selected, the whole tree expands; otherwise only the
            // selected subtree expands.
            if (tvMaster.SelectedNode == null || tvMaster.SelectedNode.Level == 0)
                tvMaster.ExpandAll();
            else
                tvMaster.SelectedNode.ExpandAll();
        }

        private void tvGodownRightClickCollapse(object sender, EventArgs e)
        {
            if (tvMaster.SelectedNode == null || tvMaster.SelectedNode.Level == 0)
                tvMaster.CollapseAll();
            else
                tvMaster.SelectedNode.Collapse();
        }

        /// <summary>
        /// Opens the new master screen under the selected group; MoGNodeType tells it whether a
        /// group or a master is made.
        /// </summary>
        private void NewMaster(string NodeKind)
        {
            if (tvMaster.SelectedNode == null)
                return;
            // The new master screen gets the selected node's level and id as the parent, plus
            // false; NodeKind tells it whether a group or a master is being made.
            newMst = new FrmNewMaster(MenuID, false, tvMaster.SelectedNode.Level, Convert.ToString(tvMaster.SelectedNode.Tag));
            newMst.MoGNodeType = NodeKind;
            newMst.ShowDialog();
            if (newMst.Status)
            {
                // The tree is rebuilt from the cached list as it stands, without fetching it again
                // as ReloadTree does.
                objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);
            }
        }

        private void tvGodownRightClickNewNode(object sender, EventArgs e)
        {
            NewMaster("Group");
        }

        private void tvGodownRightClickNewMaster(object sender, EventArgs e)
        {
            NewMaster("Master");
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            NewMaster("Group");
        }

        private void btnNewMaster_Click(object sender, EventArgs e)
        {
            NewMaster("Master");
        }

        private void tvGodownRightClickMultipleMasters(object sender, EventArgs e)
        {
            // Unlike RightClikImportProperties, this passes the selected node's id, true and its
            // level, and the tree is fetched again only when the import reports success.
            FrmImportMasterProperties frm = new FrmImportMasterProperties(MenuID, Convert.ToString(MasterType), Convert.ToString(tvMaster.SelectedNode.Tag), true, tvMaster.SelectedNode.Level);
            frm.ShowDialog();
            if (frm.Status)
                ReloadTree();
        }

        private void tvGodownRightClikcEdit(object sender, EventArgs e)
        {
            // Loads the details of the clicked node before unlocking the editors, so editing
            // starts from stored values.
            RetriveMasterdata();
            btnEdit_Click(sender, e);
        }

        /// <summary>
        /// Asks for the group to move to, from the groups of this master type.
        /// </summary>
        private int PickGroup()
        {
            // Builds a small modal picker in code, listing the groups of this master type.
            XtraForm frm = new XtraForm();
            frm.Text = "Move To";
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ClientSize = new Size(320, 70);
            LookUpEdit lueGroup = new LookUpEdit();
            lueGroup.Location = new Point(10, 10);
            lueGroup.Size = new Size(300, 22);
            objMC.loadMasterLookUpEditsMoveTo(MasterType, lueGroup, "-1");
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.Location = new Point(235, 40);
            btnOk.DialogResult = DialogResult.OK;
            frm.Controls.Add(lueGroup);
            frm.Controls.Add(btnOk);
            frm.AcceptButton = btnOk;
            // Returns -1 when the dialog is closed without OK or no group is chosen; otherwise
            // returns the chosen key as an int.
            if (frm.ShowDialog() != DialogResult.OK || lueGroup.EditValue == null || lueGroup.EditValue == DBNull.Value)
                return -1;
            return Convert.ToInt32(lueGroup.EditValue);
        }

        private void MoveNode(MasterDetailEntity objMaster, int ParentId)
        {
            // The moved node's level becomes its new parent's level plus one; for example, a
            // parent at level 2 puts it at level 3. When the parent is not in the cache, the old
            // level is kept. Name, kind and status are sent unchanged.
            MasterDetailEntity objParent = FrmMainForm.lstMDEnt.Find(p => p.NodeID == ParentId);
            objMC.UpdateNode(objMaster.NodeID, objMaster.Name, MasterType, objParent == null ? objMaster.NodeLevel : objParent.NodeLevel + 1, objMaster.NodeType ? "Group" : "Master", ParentId, objMaster.status);
        }

        private void tvGodownRightClickMoveTo(object sender, EventArgs e)
        {
            MasterDetailEntity objMaster = SelectedMaster();
            if (objMaster == null)
                return;
            int ParentId = PickGroup();
            // Cancelling and picking the node itself both leave the tree untouched.
            if (ParentId == -1 || ParentId == objMaster.NodeID)
                return;
            MoveNode(objMaster, ParentId);
            // The list is fetched again so the tree shows the new parent as stored.
            ReloadTree();
        }

        private void tvMenuRightClikMultipleMoveTo(object sender, EventArgs e)
        {
            MasterDetailEntity objGroup = SelectedMaster();
            if (objGroup == null)
                return;
            int ParentId = PickGroup();
            if (ParentId == -1 || ParentId == objGroup.NodeID)
                return;
            // Moves the selected group's direct children of this master type to the picked group;
            // the group itself stays where it is. FindAll returns a separate list, and MoveNode
            // does not change the cache, so the loop is not disturbed.
            foreach (MasterDetailEntity objMaster in FrmMainForm.lstMDEnt.FindAll(p => p.ParentId == objGroup.NodeID && p.NodeID != objGroup.NodeID && p.MasterType == MasterType))
            {
                MoveNode(objMaster, ParentId);
            }
            // The tree is reloaded once after all moves rather than after each one.
            ReloadTree();
        }

        private void SetStatus(bool status)
        {
            MasterDetailEntity objMaster = SelectedMaster();
            if (objMaster == null)
                return;
            // The status is stored first, then copied to the cache so tvMaster_MouseUp picks the
            // right menu next time. Inactive nodes are greyed, and Color.Empty restores the tree's
            // default colour.
            objMC.UpdateNode(objMaster.NodeID, objMaster.Name, MasterType, objMaster.NodeLevel, objMaster.NodeType ? "Group" : "Master", objMaster.ParentId, status);
            objMaster.status = status;
            tvMaster.SelectedNode.ForeColor = status ? Color.Empty : Color.Gray;
        }

        private void tvMenuRightClickInactive(object sender, EventArgs e)
        {
            SetStatus(false);
        }

        private void tvMenuRightClickActive(object sender, EventArgs e)
        {
            SetStatus(true);
        }

        /// <summary>
        /// Writes the details of the selected master to an XML file.
        /// </summary>
        private void tvGodownRightClickExeportProperties(object sender, EventArgs e)
        {
            MasterDetailEntity objMaster = SelectedMaster();
            if (objMaster == null)
                return;
            // The header entity is serialised to a JSON string and stored under "Header", so the
            // request carries JSON text rather than a nested object.
            GeneralMasterEntity objGM = new GeneralMasterEntity();
            objGM.Action = "102";
            objGM.MasterId = objMaster.NodeID;
            objGM.MasterType = MasterType.ToString();
            objGM.Name = objMaster.Name;
            objGM.CompanyId = FrmLogin.CompanyId;
            objGM.ParentId = objMaster.ParentId;
            objGM.UserId = FrmLogin.LogInUserId;
            objGM.RoleId = FrmLogin.LogInRoleId;
            JObject data = new JObject();
            data.Add("Header", JsonConvert.SerializeObject(objGM));
            DataSet ds = objMC.RetriveMasterDetails(data);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML Files|*.xml";
            sfd.FileName = objMaster.Name + ".xml";
            // The save dialog only opens when details came back. WriteXml with a file name writes
            // the data without its schema.
            if (ds != null && sfd.ShowDialog() == DialogResult.OK)
            {
                ds.WriteXml(sfd.FileName);
                XtraMessageBox.Show("Exported Successfully", masterName);
            }
        }

        private void RightClikImportProperties(object sender, EventArgs e)
        {
            // Passes the name of the current tab page, or an empty string when none is selected;
            // on success the tree and the shown details are both refreshed.
            FrmImportMasterProperties frm = new FrmImportMasterProperties(MenuID, Convert.ToString(MasterType), tcMaster.SelectedTabPage == null ? string.Empty : tcMaster.SelectedTabPage.Name);
            frm.ShowDialog();
            if (frm.Status)
            {
                ReloadTree();
                RetriveMasterdata();
            }
        }

        /// <summary>
        /// Opens the ledger report of the selected account, as the receipt screens do.
        /// </summary>
        private void tvGodownRightClickViewLedger(object sender, EventArgs e)
        {
            if (tvMaster.SelectedNode == null || tvMaster.SelectedNode.Tag == null)
                return;
            // The node's Tag, the master id, is used as the account for the ledger.
            string Account = Convert.ToString(tvMaster.SelectedNode.Tag);
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
            // The viewer is shown before its fields are set, and the reference in
            // FrmMainForm.objFrmReportViewer is replaced with the new viewer.
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            // The account lookup gets its key by the same display-text round trip used in
            // RetriveMasterdata, the first main option is ticked, and the period comes from
            // objTC's from and to dates.
            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(Account));
            FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
            // Runs the viewer's own handlers in order, account change first and then View, so the
            // report is built from the values just set.
            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
        }

        /// <summary>
        /// Imports translations from an Excel sheet: the original text in the first column, its
        /// translation in the second.
        /// </summary>
        private void RightClikImportTranslateText(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel Files|*.xls;*.xlsx";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            DataSet ds = FrmImportDepositDetails.ImportExcelXLS(ofd.FileName, true);
            // Nothing happens when the sheet has no table or fewer than two columns.
            if (ds.Tables.Count == 0 || ds.Tables[0].Columns.Count < 2)
                return;
            DataTable dtData = new DataTable();
            dtData.Columns.Add("CompanyName");
            dtData.Columns.Add("OriginalName");
            dtData.Columns.Add("DisplayName");
            // Rows with a blank first cell are skipped. A row with text in the first column but
            // nothing in the second is kept, with an empty display name. Every row is tagged with
            // the logged-in company.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (Convert.ToString(dr[0]).Trim() != string.Empty)
                    dtData.Rows.Add(FrmLogin.CompanyId, Convert.ToString(dr[0]).Trim(), Convert.ToString(dr[1]).Trim());
            }
            JObject jsonData = new JObject();
            jsonData.Add("TempTranslateTextDetails", JsonConvert.SerializeObject(dtData));
            // Only the exact reply "Success" counts; on success the translations are loaded again
            // through GetTransalateText.
            if (objTC.ImportTranslateText(jsonData) == "Success")
            {
                XtraMessageBox.Show("Imported Successfully", masterName);
                GetTransalateText();
            }
            else
                XtraMessageBox.Show("Import Failed", masterName);
        }

        #endregion

        #region Tool bar

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (tvMaster.SelectedNode == null)
                return;
            // Entering edit mode enables every page, Save and Undo, then disables Edit and the
            // tree so the selection cannot change while editing.
            foreach (XtraTabPage page in tcMaster.TabPages)
            {
                page.Enabled = true;
            }
            tbtnSave.Enabled = true;
            tbtnUndo.Enabled = true;
            tbtnEdit.Enabled = false;
            tvMaster.Enabled = false;
        }

        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // Saving needs a selected node; the save itself is left to insertMasterdataNew.
            if (tvMaster.SelectedNode == null)
                return;
            insertMasterdataNew();
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            // Edits are discarded by reloading from the store, with the same Clear, fill and lock
            // sequence as selecting a node, and then Edit and the tree are available again.
            Clear();
            RetriveMasterdata();
            InactiveMethod();
            tbtnEdit.Enabled = true;
            tvMaster.Enabled = true;
            tvMaster.Focus();
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clears the search highlighting and the custom search value, then expands the whole
            // tree so every node is visible again.
            objMC.ClearBackColor(tvMaster);
            lueCustomSearch.EditValue = null;
            tvMaster.ExpandAll();
        }

        private void tsHideUnhideTabs_Click(object sender, EventArgs e)
        {
            RightClikHideTab(sender, e);
        }

        private void tcMaster_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // tbcc records which tab control the hide or unhide menu acts on, and is set
                // before the menu opens.
                tbcc = tcMaster;
                HideTabContMenu.Show(tcMaster, new Point(e.X, e.Y));
            }
        }

        private void FrmMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts follow the toolbar buttons' state, so Ctrl+S works only in edit mode
            // and Ctrl+E only while Edit is available.
            if (e.Control && e.KeyCode == Keys.S && tbtnSave.Enabled)
            {
                tbtnSave_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.E && tbtnEdit.Enabled)
            {
                btnEdit_Click(sender, e);
            }
        }

        #endregion

        #region Fields

        private void txtSName_Leave(object sender, EventArgs e)
        {
            txtSName.Text = txtSName.Text.Trim();
        }

        private void txtNInterestRate_Leave(object sender, EventArgs e)
        {
            // An empty interest rate is filled with "0.00" when focus leaves, so the field never
            // stays blank.
            if (txtNInterestRate.Text == string.Empty)
                txtNInterestRate.Text = "0.00";
        }

        /// <summary>
        /// Same age rule as the nominee's date of birth: whole years completed.
        /// </summary>
        private void deDOB_Leave(object sender, EventArgs e)
        {
            // Whole years are counted, and one is taken off if this year's birthday is still
            // ahead. For example, someone born in June of a year Y gets 30 − 1 = 29 in May of year
            // Y+30.
            if (deDOB.EditValue != null)
            {
                int age = DateTime.Now.Year - deDOB.DateTime.Year;
                if (DateTime.Now.Date < deDOB.DateTime.Date.AddYears(age)) age--;
                txtAge.Text = Convert.ToString(age);
            }
        }

        private void lueCity_Leave(object sender, EventArgs e)
        {
            // Leaving the city lookup always resets IsCityChange.
            IsCityChange = false;
        }

        private void lueRegistrationType_Leave(object sender, EventArgs e)
        {
            // The id columns of the registration type lookup are hidden again each time focus
            // leaves it.
            objMC.HideIdColumns(lueRegistrationType);
        }

        private void lueAccountType_Enter(object sender, EventArgs e)
        {
            // The lookup's columns are hidden by objMC each time it gets focus, before the list
            // opens.
            objMC.HideMasterLookUpEditColumns(lueAccountType);
        }

        private void xtpAssetSeries_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion
    }
}
