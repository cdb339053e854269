/*
 * Fills DevExpress lookup repository items with master records and switches groups of editors and
 * toolbar buttons between view, edit and create modes. Each lookup loader takes its records from
 * an entity list or a DataTable and puts a "Select" row with key -1 first. For five segment master
 * types it reads a flag entry from the static FrmMainForm.lstFCDEnt and locks the editor when that
 * entry's Status is false. RetrieveBRSDetails loads bank reconciliation records from objTC into
 * the grid's own DataTable, and the GetMasterDetails helpers search assignment records from objMC
 * and return the first match or "-1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using System.Windows.Forms;
using System.Net.Http.Headers;
using System.Net.Http;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors.DXErrorProvider;
using TestWebApi.Controllers;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Binds lueMaster to the active leaf records of one master type, with "Name" shown and
        /// "NodeID" as the key. For a segment master type (Division, Department, Project,
        /// ProfitCenter or CostCenter) it may also lock the editor, as shown by the switch below.
        /// </summary>
        public void loadMasterRepositoryItemLookUpEdit(List<MasterDetailEntity> lstMDEnt, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            // Keeps records whose MasterType matches and whose NodeType is false and status is
            // true. FindAll returns a new list, so the placeholder inserted next never enters the
            // caller's lstMDEnt.
            var Rlst = lstMDEnt.FindAll(p => p.MasterType == MasterType && p.NodeType == false && p.status == true);
            MasterDetailEntity MDselEnt = new MasterDetailEntity();
            lueMaster.NullText = "Select";
            MDselEnt.NodeID = -1;
            MDselEnt.Name = "Select";
            // The placeholder goes at index 0 so it is the first entry in the dropdown, and its
            // key -1 marks "nothing chosen". NullText is also "Select", so an empty value and the
            // placeholder show the same text.
            Rlst.Insert(0, MDselEnt);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = Rlst;
            // PopulateColumns builds one dropdown column per field of the bound items, and
            // ForceInitialize applies the binding now. The hide calls below rely on these columns
            // existing, so only "Name" stays visible.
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

            // Any MasterType outside these five cases leaves the editor enabled and editable.
            switch (MasterType)
            {

                case (int)Masters.Division:
                    {
                        // The lstFCDEnt entry with Id 100021 goes with Division, and Ids 100022 to
                        // 100025 go with the later cases. Each entry must be present, because Find
                        // returns null when no Id matches and reading Status would then throw.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status == false)
                        {
                            // The configured DefaultValue is turned into display text through the
                            // editor's own binding and passed back to look up its key. The editor
                            // is then made read-only and disabled so the user cannot change this
                            // segment.
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.Department:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.Project:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.ProfitCenter:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.CostCenter:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Does the same job as the list overload, but the data comes from a DataTable. The table
        /// must have NodeID and Name columns plus every column hidden below.
        /// </summary>
        public void loadMasterRepositoryItemLookUpEdit(DataTable dt, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            // Copy duplicates both schema and rows, so the placeholder row is added only to the
            // bound copy and never to the caller's dt.
            DataTable Rlst = dt.Copy();
            DataRow dr = Rlst.NewRow();
            // NodeID must accept -1. All other columns of the placeholder row keep their defaults,
            // usually DBNull.
            dr["NodeID"] = -1;
            dr["Name"] = "Select";
            // InsertAt with index 0 puts the placeholder ahead of all copied rows. Rows.Add would
            // have put it last in the dropdown.
            Rlst.Rows.InsertAt(dr, 0);
            lueMaster.NullText = "Select";
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = Rlst;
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

            // The locking rules match the list overload case for case, using the same lstFCDEnt
            // Ids 100021 to 100025.
            switch (MasterType)
            {
                case (int)Masters.Division:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.Department:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.Project:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.ProfitCenter:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
                case (int)Masters.CostCenter:
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status == false)
                        {
                            lueMaster.GetKeyValueByDisplayText(lueMaster.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue));
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A lighter form of the DataTable loader for tables keyed by "Id" rather than "NodeID". It
        /// adds the same -1 "Select" placeholder on a copy, hides only the Id column and applies no
        /// locking rules.
        /// </summary>
        public void loadMasterIDAssignDefaultsRepositoryItemLookUpEdit(DataTable dt, RepositoryItemLookUpEdit lueMaster)
        {
            DataTable Rlst = dt.Copy();
            DataRow dr = Rlst.NewRow();
            dr["Id"] = -1;
            dr["Name"] = "Select";
            Rlst.Rows.InsertAt(dr, 0);
            lueMaster.NullText = "Select";
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "Id";
            lueMaster.DataSource = Rlst;
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("Select");
        }

        /// <summary>
        /// Sets the enabled state of the ten other-info text boxes for a mode code in bt: "V"
        /// disables them all, "E" enables them and keeps their text, and "C" enables them and
        /// clears their text. Any other code leaves them untouched.
        /// </summary>
        public void ViewEditOtherInfo(TextEdit txtOI1, TextEdit txtOI2, TextEdit txtOI3, TextEdit txtOI4,
            TextEdit txtOI5, TextEdit txtOI6, TextEdit txtOI7, TextEdit txtOI8, TextEdit txtOI9, TextEdit txtOI10, string bt)
        {
            switch (bt)
            {
                case "V":
                    txtOI1.Enabled = false;
                    txtOI2.Enabled = false;
                    txtOI3.Enabled = false;
                    txtOI4.Enabled = false;
                    txtOI5.Enabled = false;
                    txtOI6.Enabled = false;
                    txtOI7.Enabled = false;
                    txtOI8.Enabled = false;
                    txtOI9.Enabled = false;
                    txtOI10.Enabled = false;
                    break;
                case "E":
                    txtOI1.Enabled = true;
                    txtOI2.Enabled = true;
                    txtOI3.Enabled = true;
                    txtOI4.Enabled = true;
                    txtOI5.Enabled = true;
                    txtOI6.Enabled = true;
                    txtOI7.Enabled = true;
                    txtOI8.Enabled = true;
                    txtOI9.Enabled = true;
                    txtOI10.Enabled = true;
                    break;
                case "C":
                    txtOI1.Enabled = true;
                    txtOI2.Enabled = true;
                    txtOI3.Enabled = true;
                    txtOI4.Enabled = true;
                    txtOI5.Enabled = true;
                    txtOI6.Enabled = true;
                    txtOI7.Enabled = true;
                    txtOI8.Enabled = true;
                    txtOI9.Enabled = true;
                    txtOI10.Enabled = true;
                    // Only create mode clears the text, so a new entry does not carry over values
                    // from a record that was shown before.
                    txtOI1.Text = "";
                    txtOI2.Text = "";
                    txtOI3.Text = "";
                    txtOI4.Text = "";
                    txtOI5.Text = "";
                    txtOI6.Text = "";
                    txtOI7.Text = "";
                    txtOI8.Text = "";
                    txtOI9.Text = "";
                    txtOI10.Text = "";
                    break;

            }
        }

        /// <summary>
        /// Enables or disables the five segment lookups by mode code. "E" and "C" give the same
        /// result, and unlike ViewEditOtherInfo the "C" case does not clear the current selections.
        /// An unrecognised code changes nothing.
        /// </summary>
        public void ViewEditSegments(LookUpEdit cmbDiv, LookUpEdit cmbDept, LookUpEdit cmbPro, LookUpEdit cmbPC, LookUpEdit cmbCC, string bt, string TransType)
        {
            switch (bt)
            {
                case "V":
                    cmbDiv.Enabled = false;
                    cmbDept.Enabled = false;
                    cmbPro.Enabled = false;
                    cmbPC.Enabled = false;
                    cmbCC.Enabled = false;
                    break;
                case "E":
                    cmbDiv.Enabled = true;
                    cmbDept.Enabled = true;
                    cmbPro.Enabled = true;
                    cmbPC.Enabled = true;
                    cmbCC.Enabled = true;
                    break;
                case "C":
                    cmbDiv.Enabled = true;
                    cmbDept.Enabled = true;
                    cmbPro.Enabled = true;
                    cmbPC.Enabled = true;
                    cmbCC.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Replaces the rows of the bank reconciliation grid with the records stored for transId.
        /// gridBankReconciliation.DataSource must already be a DataTable that has every column
        /// written below, or the cast fails. The method returns true in every case that does not
        /// throw.
        /// </summary>
        public bool RetrieveBRSDetails(string transId, GridView gviewBankReconciliation, GridControl gridBankReconciliation)
        {
            List<C10001_BRSDetailsEntity> listBRS = new List<C10001_BRSDetailsEntity>();
            var BRS = objTC.GetBrsDetails(transId);
            // When the call returns null, listBRS stays empty, and the grid ends up with all rows
            // cleared and none added.
            if (BRS != null)
            {
                listBRS = BRS.ToList();
            }


            // The grid's existing table is reused, so its columns and the bindings set up by the
            // caller stay in place. Only the rows are replaced.
            DataTable dtBRS = (DataTable)gridBankReconciliation.DataSource;
            if (dtBRS.Rows.Count > 0)
                dtBRS.Rows.Clear();

            if (listBRS.Count > 0)
            {
                // Blank rows are added first, one per record. The second loop then fills them
                // through the view, so any column repository editors and view events apply to each
                // value.
                for (int k = 0; k < listBRS.Count; k++)
                {
                    DataRow dr = dtBRS.NewRow();
                    dtBRS.Rows.Add(dr);
                }
                // Sets the same table again as the grid's data source, so the view shows the rows
                // that were just added.
                gridBankReconciliation.DataSource = dtBRS;

                // SetRowCellValue addresses rows by row handle. Handle k matches the k-th added
                // row only while the view has no sorting, grouping or filtering. Example: with
                // three records, handles 0, 1 and 2 get listBRS[0], [1] and [2].
                for (int k = 0; k < listBRS.Count; k++)
                {
                    // The grid column names here are short field names and must match the table's
                    // columns exactly. Each is paired with the named property of the entity.
                    gviewBankReconciliation.SetRowCellValue(k, "Acct", listBRS[k].BankAccount);
                    gviewBankReconciliation.SetRowCellValue(k, "TD", listBRS[k].TowardsDate);
                    gviewBankReconciliation.SetRowCellValue(k, "TN", listBRS[k].TowardsNo);
                    gviewBankReconciliation.SetRowCellValue(k, "AC", listBRS[k].Account);
                    gviewBankReconciliation.SetRowCellValue(k, "CST", listBRS[k].Customer);
                    gviewBankReconciliation.SetRowCellValue(k, "ACNo", listBRS[k].AccountNo);
                    gviewBankReconciliation.SetRowCellValue(k, "CNo", listBRS[k].InstrumentNo);
                    gviewBankReconciliation.SetRowCellValue(k, "IS", listBRS[k].Issued);
                    gviewBankReconciliation.SetRowCellValue(k, "RC", listBRS[k].Received);
                    gviewBankReconciliation.SetRowCellValue(k, "CL", listBRS[k].Cleared);
                    gviewBankReconciliation.SetRowCellValue(k, "BD", listBRS[k].Bounce);
                    gviewBankReconciliation.SetRowCellValue(k, "DT", listBRS[k].date);
                    gviewBankReconciliation.SetRowCellValue(k, "PA", listBRS[k].PostAccount);
                    gviewBankReconciliation.SetRowCellValue(k, "CA", listBRS[k].ChargesAccount);
                    gviewBankReconciliation.SetRowCellValue(k, "CAmt", listBRS[k].ChargesAmount);
                    gviewBankReconciliation.SetRowCellValue(k, "BCA", listBRS[k].BankChargesAccount);
                    gviewBankReconciliation.SetRowCellValue(k, "BCAmt", listBRS[k].BankChargesAmount);
                    gviewBankReconciliation.SetRowCellValue(k, "RowId", listBRS[k].RowId);
                    gviewBankReconciliation.SetRowCellValue(k, "TRowId", listBRS[k].TRowId);
                    gviewBankReconciliation.SetRowCellValue(k, "TTransId", listBRS[k].TTransId);

                }
            }
            return true;
        }




        #region GetMasterDetails

        //Unit of Measurement
        public string GetUOMs(string masterId)
        {
            // Gets all assignment records from objMC, keeps those whose MasterId equals masterId
            // and returns the AssignMaster of the first match in list order. It returns "-1" when
            // nothing matches, the same sentinel the lookups use as their "Select" key.
            List<C10001_AssignMasterDetailsEntity> listUOMs = new List<C10001_AssignMasterDetailsEntity>();
            var UOMasters = objMC.GetingAllAssignMasterDetails().Where(p => p.MasterId == masterId).ToList();
            if (UOMasters != null)
            {
                listUOMs = UOMasters.ToList();
            }

            if (listUOMs.Count > 0)
            {
                return listUOMs[0].AssignMaster;
            }
            else
            {
                return "-1";
            }
        }

        //Batch UOM
        public string GetBatchUOMs(string masterId)
        {
            // Works the same way as GetUOMs but on the HSN code assignment records. It returns the
            // first match's ProductType for masterId, or "-1" when there is none.
            List<C10001_AssignHSNCodeEntity> listBatchUOMs = new List<C10001_AssignHSNCodeEntity>();
            var BatchUOMasters = objMC.GetAllAssignHSNCode().Where(p => p.MasterId == masterId).ToList();
            if (BatchUOMasters != null)
            {
                listBatchUOMs = BatchUOMasters.ToList();
            }

            if (listBatchUOMs.Count > 0)
            {
                return listBatchUOMs[0].ProductType;
            }
            else
            {
                return "-1";
            }
        }

        //Alternative UOMs
        public string GetAUOMs(string masterId)
        {
            // Filters the AUOM assignment records by masterId and returns the first match's AUOM
            // value, or "-1" when no record matches.
            List<C10001_AssignAUOMEntity> listAUOMs = new List<C10001_AssignAUOMEntity>();
            var AUOMasters = objMC.GetAllAssignAUOM().Where(p => p.MasterId == masterId).ToList();
            if (AUOMasters != null)
            {
                listAUOMs = AUOMasters.ToList();
            }
            if (listAUOMs.Count > 0)
            {
                return listAUOMs[0].AUOM;
            }
            else
            {
                return "-1";
            }
        }

        /// <summary>
        /// Returns the Description of the general detail for NodeId. It returns an empty string
        /// when there is no such detail or when the call to objMC throws, so callers cannot tell a
        /// missing record from a failed read.
        /// </summary>
        public string RetriveMasterGeneralDescription(int NodeId)
        {
            try
            {
                var mstEnt = objMC.GetMasterGeneralDetail(NodeId);
                if (mstEnt != null)
                    return Convert.ToString(mstEnt.Description);
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Works like RetriveMasterGeneralDescription but returns ShortName. A missing record or an
        /// exception both give an empty string.
        /// </summary>
        public string RetriveMasterGeneralShortName(int NodeId)
        {
            try
            {
                var mstEnt = objMC.GetMasterGeneralDetail(NodeId);
                if (mstEnt != null)
                    return Convert.ToString(mstEnt.ShortName);
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// The reverse of GetUOMs: it matches on AssignMaster and returns the MasterId of the first
        /// match. When several masters share one assignment, only the first in list order is
        /// returned, and "-1" is returned when none match.
        /// </summary>
        public string GetPBs(string assignMaster)
        {
            List<C10001_AssignMasterDetailsEntity> listPBs = new List<C10001_AssignMasterDetailsEntity>();
            var PBs = objMC.GetingAllAssignMasterDetails().Where(p => p.AssignMaster == assignMaster).ToList();
            if (PBs != null)
            {
                listPBs = PBs.ToList();
            }

            if (listPBs.Count > 0)
            {
                return listPBs[0].MasterId;
            }
            else
            {
                return "-1";
            }
        }

        //Get All AssignMaster Details
        public List<C10001_AssignMasterDetailsEntity> GetAllListOfBatches()
        {
            // Returns every assignment master detail record as a new list, with no filter. The
            // caller can change the returned list without affecting the source list.
            List<C10001_AssignMasterDetailsEntity> listBatches = new List<C10001_AssignMasterDetailsEntity>();
            var Batches = objMC.GetingAllAssignMasterDetails().ToList();
            if (Batches != null)
            {
                listBatches = Batches.ToList();
            }
            return listBatches;
        }


        #endregion

        /// <summary>
        /// Sets the voucher number box and the toolbar items for a mode code in bt. An unrecognised
        /// code changes nothing.
        /// </summary>
        public void ViewEditButton(TextEdit txtVNumber, BarButtonItem tbtnSave, BarButtonItem tbtnClear, BarSubItem tbtnPrint,
            BarItem tbtnCofigure, BarSubItem tbtnHelp, BarButtonItem tbtnRefresh, BarItem tbtnSMS, BarButtonItem btnEdit, string bt)
        {
            switch (bt)
            {
                // In view mode, Edit and Clear are the only items left enabled, so the user can
                // switch to edit mode or start over. The Save caption is left as it was.
                case "V":
                    txtVNumber.ReadOnly = true;
                    tbtnSave.Enabled = false;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = false;
                    tbtnCofigure.Enabled = false;
                    tbtnHelp.Enabled = false;
                    tbtnRefresh.Enabled = false;
                    tbtnSMS.Enabled = false;
                    btnEdit.Enabled = true;
                    break;
                // In edit mode the voucher number stays read-only, so an existing record keeps its
                // number. Edit is disabled because the form is already editable.
                case "E":
                    txtVNumber.ReadOnly = true;
                    tbtnSave.Enabled = true;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = true;
                    tbtnCofigure.Enabled = true;
                    tbtnHelp.Enabled = true;
                    tbtnRefresh.Enabled = true;
                    tbtnSMS.Enabled = true;
                    btnEdit.Enabled = false;
                    // The ampersand marks the caption's mnemonic letter, following the Windows
                    // convention. Saving in this mode shows as an update of the existing record.
                    tbtnSave.Caption = "&Update";
                    break;
                case "C":
                    // Create mode is the only mode that makes the voucher number editable and
                    // clears it. The Save caption is set back from "&Update" to "&Save".
                    txtVNumber.ReadOnly = false;
                    txtVNumber.Enabled = true;
                    txtVNumber.Text = "";
                    tbtnSave.Enabled = true;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = true;
                    tbtnCofigure.Enabled = true;
                    tbtnHelp.Enabled = true;
                    tbtnRefresh.Enabled = true;
                    tbtnSMS.Enabled = true;
                    btnEdit.Enabled = false;
                    tbtnSave.Caption = "&Save";
                    break;
            }
        }

        

    }
}
