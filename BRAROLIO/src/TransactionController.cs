/*
 * Fills DevExpress lookup editors with master-detail lists fetched through the class's objMC
 * member, and sets what they show and select. Most loaders copy the fetched rows into a list and
 * insert a "Select" row with NodeID -1 at index 0. They bind Name as display text and NodeID as
 * key, generate columns, and then either preselect a row on a LookUpEdit or set NullText on a
 * RepositoryItemLookUpEdit used inside grids. The Hide helpers rebuild columns from the data
 * source already bound and hide key or bookkeeping fields, so they belong after a data source is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using TestWebApi;
using TestWebApi.Controllers;
using Entities;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Binds the list for the Loans and Deposits flags and MasterType to a standalone
        /// LookUpEdit, then selects the row that matches SelectValue. Selection is a round trip:
        /// GetDisplayText turns the value into the text of its row, and GetKeyValueByDisplayText
        /// turns that text back into the row's NodeID. It yields a key only when some row matches.
        /// </summary>
        public void loadMasterDetailWithLoanAndDepostTypesAndSubLedgerLookUpEdits(bool Loans, bool Deposits, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            // Starts empty, so a null result from objMC still gives a list the sentinel row can go
            // into.
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithLoanAndDepostTypesAndSubLedgers(Loans, Deposits, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            // The sentinel row sits at index 0 with NodeID -1, so the bound list is never empty
            // and -1 stands for no choice. If the fetch returns two rows, the bound list has
            // three, with the sentinel first.
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            // DisplayMember and ValueMember name MasterDetailEntity properties. The data source is
            // assigned next and PopulateColumns follows, because columns are generated from the
            // bound list's fields.
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            // ForceInitialize makes the editor apply the new settings now, so the lookups on the
            // next line work against the new list.
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }
        /// <summary>
        /// Same steps as the loader above, but the list comes from GetMasterDetailWithSubLedgers,
        /// filtered only by MasterType. No columns are hidden here.
        /// </summary>
        public void loadMasterDetailWithSubLedgerLookUpEdits(int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithSubLedgers(MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        /// <summary>
        /// Grid-editor variant. A RepositoryItemLookUpEdit holds no EditValue of its own, so it
        /// sets NullText instead of preselecting a row; cells show that text while their value is
        /// empty.
        /// </summary>
        public void loadMasterDetailWithLoanAndDepostTypesLookUpEdits(bool Loans, bool Deposits, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType, string SelectValue)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithLoanAndDepostTypes(Loans, Deposits, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = lstMaster;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.NullText = "Select";
        }
        /// <summary>
        /// Loads the GetMasterDetailWithMC list for MasterType into a LookUpEdit, with the same
        /// sentinel row and the same SelectValue round trip as the loaders above.
        /// </summary>
        public void GetMasterDetailWithMC(int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithMC(MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        /// <summary>
        /// Loads the list for AssignMaster and MasterType, hides the key and bookkeeping columns,
        /// and then uses AssignMaster itself as the value to select.
        /// </summary>
        public void loadProductBasedOrLocationBasedMasterData(string AssignMaster, int MasterType, LookUpEdit lueMaster)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // Any exception inside this block, such as one raised while looking up a column by
            // name, is discarded. The steps after it, the selection included, are then skipped,
            // while the data source stays bound.
            try
            {
                // These names match MasterDetailEntity properties as generated by PopulateColumns.
                // Hiding them leaves Name and any other fields visible in the drop-down.
                lueMaster.Properties.Columns["NodeID"].Visible = false;
                lueMaster.Properties.Columns["ParentId"].Visible = false;
                lueMaster.Properties.Columns["NodeLevel"].Visible = false;
                lueMaster.Properties.Columns["NodeType"].Visible = false;
                lueMaster.Properties.Columns["MasterType"].Visible = false;
                lueMaster.Properties.Columns["CompanyId"].Visible = false;
                lueMaster.Properties.Columns["status"].Visible = false;
                lueMaster.Properties.GetKeyValueByDisplayText("Select");
                // AssignMaster serves both as the query filter and as the value to select. If it
                // is not a NodeID in the list, the round trip gives no key.
                lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(AssignMaster));
            }
            catch { }
        }



        /// <summary>
        /// Like the loader above, but it selects from SelectedValue and falls back to the sentinel
        /// row when that value names no row.
        /// </summary>
        public void loadProductBasedOrLocationBasedMasterDataNew(string AssignMaster, int MasterType, LookUpEdit lueMaster, string SelectedValue)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            try
            {
                lueMaster.Properties.Columns["NodeID"].Visible = false;
                lueMaster.Properties.Columns["ParentId"].Visible = false;
                lueMaster.Properties.Columns["NodeLevel"].Visible = false;
                lueMaster.Properties.Columns["NodeType"].Visible = false;
                lueMaster.Properties.Columns["MasterType"].Visible = false;
                lueMaster.Properties.Columns["CompanyId"].Visible = false;
                lueMaster.Properties.Columns["status"].Visible = false;
                lueMaster.Properties.GetKeyValueByDisplayText("Select");
                // A null, empty or "-1" SelectedValue counts as no choice. It goes through the
                // same round trip, with no fallback after it.
                if (SelectedValue == null || SelectedValue == string.Empty || SelectedValue == "-1")
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
                }
                else
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
                    // When the value named no row, EditValue ends up null or DBNull. The round
                    // trip with "-1" then aims the editor at the sentinel row.
                    if (lueMaster.EditValue == DBNull.Value || lueMaster.EditValue == null)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                    }
                }
            }
            catch { }
        }




        /// <summary>
        /// Variant that prefers the first real row over the sentinel. If SelectedValue is empty,
        /// "-1" or matches no row, it selects lstMaster[1] when the fetch returned anything, and
        /// otherwise the "-1" sentinel.
        /// </summary>
        public void loadProductBasedOrLocationBasedMasterDataNewBin(string AssignMaster, int MasterType, LookUpEdit lueMaster, string SelectedValue)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            try
            {
                lueMaster.Properties.Columns["NodeID"].Visible = false;
                lueMaster.Properties.Columns["ParentId"].Visible = false;
                lueMaster.Properties.Columns["NodeLevel"].Visible = false;
                lueMaster.Properties.Columns["NodeType"].Visible = false;
                lueMaster.Properties.Columns["MasterType"].Visible = false;
                lueMaster.Properties.Columns["CompanyId"].Visible = false;
                lueMaster.Properties.Columns["status"].Visible = false;
                lueMaster.Properties.GetKeyValueByDisplayText("Select");
                if (SelectedValue == null || SelectedValue == string.Empty || SelectedValue == "-1")
                {
                    // The sentinel makes Count at least 1, so Count == 1 means the fetch returned
                    // nothing. With three fetched rows, Count is 4 and lstMaster[1] is the first
                    // of them.
                    if (lstMaster.Count == 1)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                    }
                    else
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(lstMaster[1].NodeID));
                    }
                    // Last fallback in this branch: if the first fetched row's NodeID still
                    // produced no key, the sentinel is tried.
                    if (lueMaster.EditValue == DBNull.Value || lueMaster.EditValue == null)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                    }
                }
                else
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
                    // A SelectedValue that matches no row falls back the same way, to the first
                    // fetched row or the sentinel, with no check after that.
                    if (lueMaster.EditValue == DBNull.Value || lueMaster.EditValue == null)
                    {
                        if (lstMaster.Count == 1)
                        {
                            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                        }
                        else
                        {
                            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(lstMaster[1].NodeID));
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Re-selects on an editor that is already bound. It fetches the list again only to read
        /// the first NodeID, and neither rebinds nor inserts a sentinel. The editor's current data
        /// source must therefore hold that NodeID, or a -1 row, for either lookup to produce a key.
        /// </summary>
        public void loadProductBasedOrLocationBasedMasterDataNewForEdit(string AssignMaster, int MasterType, LookUpEdit lueMaster)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            try
            {
                // No sentinel is inserted here, so lstMaster[0] is the first fetched row and Count
                // == 0 means the fetch returned nothing or null.
                if (lstMaster.Count == 0)
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                }
                else
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(lstMaster[0].NodeID));
                }
                // If the first fetched row is not in the bound list, EditValue ends up null or
                // DBNull and the sentinel is tried next.
                if (lueMaster.EditValue == DBNull.Value || lueMaster.EditValue == null)
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                }
            }
            catch { }
        }


        /// <summary>
        /// Grid-editor overload. It binds and hides the same columns as the LookUpEdit version, but
        /// has no try block, so any exception here reaches the caller. No selection or NullText is
        /// set.
        /// </summary>
        public void loadProductBasedOrLocationBasedMasterData(string AssignMaster, int MasterType, RepositoryItemLookUpEdit lueMaster)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = lstMaster;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("Select");
        }

        /// <summary>
        /// Regenerates columns from the editor's current data source and hides the seven
        /// master-detail key and bookkeeping fields, leaving Name shown. It expects the bound list
        /// to be MasterDetailEntity rows.
        /// </summary>
        public void HideMasterLookUpEditColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["NodeID"].Visible = false;
            lueMaster.Properties.Columns["ParentId"].Visible = false;
            lueMaster.Properties.Columns["NodeLevel"].Visible = false;
            lueMaster.Properties.Columns["NodeType"].Visible = false;
            lueMaster.Properties.Columns["MasterType"].Visible = false;
            lueMaster.Properties.Columns["CompanyId"].Visible = false;
            lueMaster.Properties.Columns["status"].Visible = false;
        }

        /// <summary>
        /// Same hiding for a grid's RepositoryItemLookUpEdit, which exposes Columns directly rather
        /// than through Properties.
        /// </summary>
        public void HideMasterLookUpEditColumns(RepositoryItemLookUpEdit lueMaster)
        {
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
        }


        /// <summary>
        /// For lists keyed by an Id field: rebuilds the columns and hides only Id.
        /// </summary>
        public void HideTypeColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Grid-editor form of HideTypeColumns, with the same rebuild and the same single hidden
        /// column.
        /// </summary>
        public void HideTypeColumns(RepositoryItemLookUpEdit lueMaster)
        {
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Hides only NodeID, leaving ParentId and the other master-detail fields shown, unlike
        /// HideMasterLookUpEditColumns.
        /// </summary>
        public void HideNodeIDColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["NodeID"].Visible = false;
        }

        /// <summary>
        /// Same steps as HideIdColumns, applied to the editor that lists transactions.
        /// </summary>
        public void HideMasterLookUpEditTransaction(LookUpEdit lueTransaction)
        {
            lueTransaction.Properties.PopulateColumns();
            lueTransaction.Properties.ForceInitialize();
            lueTransaction.Properties.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Hides sixteen member fields, Name among them, so the drop-down shows only the bound
        /// fields not listed here.
        /// </summary>
        public void HideMemberLookUpEditColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["PurchaseDate"].Visible = false;
            lueMaster.Properties.Columns["CustomerType"].Visible = false;
            lueMaster.Properties.Columns["Salutation"].Visible = false;
            lueMaster.Properties.Columns["Name"].Visible = false;
            lueMaster.Properties.Columns["CustomerCode"].Visible = false;
            lueMaster.Properties.Columns["Director"].Visible = false;
            lueMaster.Properties.Columns["No_OfShares"].Visible = false;
            lueMaster.Properties.Columns["Category"].Visible = false;
            lueMaster.Properties.Columns["ShareValue"].Visible = false;
            lueMaster.Properties.Columns["EntranceFee"].Visible = false;
            lueMaster.Properties.Columns["Amount1"].Visible = false;
            lueMaster.Properties.Columns["Amount2"].Visible = false;
            lueMaster.Properties.Columns["CompanyId"].Visible = false;
            lueMaster.Properties.Columns["RowId"].Visible = false;
            lueMaster.Properties.Columns["OpeningDivident"].Visible = false;
            lueMaster.Properties.Columns["TransId"].Visible = false;
        }

        public void HideIdColumns(LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Overload without SelectValue. It binds the Loans and Deposits list to a grid editor,
        /// hides the same columns as HideMasterLookUpEditColumns, and shows "Select" as NullText in
        /// empty cells.
        /// </summary>
        public void loadMasterDetailWithLoanAndDepostTypesLookUpEdits(bool Loans, bool Deposits, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithLoanAndDepostTypes(Loans, Deposits, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = lstMaster;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("Select");
            lueMaster.NullText = "Select";
        }

        /// <summary>
        /// Same as the overload above, but the list also comes with sub-ledgers, from
        /// GetMasterDetailWithLoanAndDepostTypesAndSubLedgers.
        /// </summary>
        public void loadMasterDetailWithLoanAndDepostTypesAndSubLedgerLookUpEdits(bool Loans, bool Deposits, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithLoanAndDepostTypesAndSubLedgers(Loans, Deposits, MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = lstMaster;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("Select");
            lueMaster.NullText = "Select";
        }

        /// <summary>
        /// Grid-editor form of the sub-ledger loader. Unlike the LookUpEdit form, it also hides the
        /// bookkeeping columns.
        /// </summary>
        public void loadMasterDetailWithSubLedgerLookUpEdits(int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            List<MasterDetailEntity> lstMaster = new List<MasterDetailEntity>();
            var lst = objMC.GetMasterDetailWithSubLedgers(MasterType);
            if (lst != null)
                lstMaster = lst.ToList();
            MasterDetailEntity objNew = new MasterDetailEntity();
            objNew.NodeID = -1;
            objNew.Name = "Select";
            lstMaster.Insert(0, objNew);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = lstMaster;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("Select");
            // NullText covers cells with no value. The sentinel row named "Select" is still a
            // separate choice in the list, with key -1.
            lueMaster.NullText = "Select";
        }
    }
}
