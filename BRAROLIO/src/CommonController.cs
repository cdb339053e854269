using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BRAROLIO;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

using Entities;
using System.Data;
using System.Web;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
namespace BRAROLIO
{
    #region Methods
    public partial class CommonController : TransactionController
    {
        /// <summary>
        /// Binds a master list to the lookup and preselects its placeholder row. When the feature
        /// setting for the master type is off, it selects the configured default and hides the
        /// list. The table is expected to use "-1" as the NodeID of its placeholder row.
        /// </summary>
        public void loadMasterLookUpEdits(DataTable dt, int MasterType, LookUpEdit lueMaster,string transType)
        {
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // GetDisplayText turns the key "-1" into that row's Name, and GetKeyValueByDisplayText
            // turns it back into the key. So the placeholder row is selected only if the bound
            // table has a row with NodeID "-1".
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
            // Every case reads Status from the Find result, so FrmMainForm.lstFCDEnt must hold an
            // entry with the matching Id before this runs. Master types not listed here keep the
            // placeholder and stay visible.
            switch (MasterType)
            {
                case 1002:
                    // The list must already be loaded; Find returns the first entry whose Id
                    // matches.
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntitydoctor = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100018;
                     });
                    // When Status is false, the user cannot pick a value. DefaultValue is looked
                    // up as a key with the same round trip as above, and the control is then made
                    // read-only, disabled and hidden.
                    if (!objFeatureConfigarationDetailEntitydoctor.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntitydoctor.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                       lueMaster.Visible = false;
                       // Every path that hides a list sets AccessibleDescription to "1", so the
                       // hidden state can be read back from the control.
                       lueMaster.Properties.AccessibleDescription = "1";
                        // Returning here skips the two-row rule below, so a configured default
                        // always wins over automatic selection.
                        return;
                    }
                    // Two rows means the placeholder plus exactly one real record. That record is
                    // selected and the list is hidden, because there is nothing to choose. This
                    // rule applies only to master type 1002 and only in this overload.
                    if (dt.Rows.Count == 2)
                    {
                        System.Data.DataRow[] dr;

                        // The filter compares nodeid as text with '-1' and keeps every other row.
                        // For example, rows -1 and 57 leave a single row, 57. If neither row is
                        // the placeholder, both are kept and dr[0] takes the first.
                        dr = dt.Select("nodeid<>'-1'");
                        
                        
                            // The NodeId goes through the same display-text round trip as the
                            // placeholder, so the selected value is the key of the row whose Name
                            // matches.
                            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(dr[0]["NodeId"].ToString()));
                       
                           
                            lueMaster.ReadOnly = true;
                            lueMaster.Enabled = false;
                            lueMaster.Visible = false;
                            lueMaster.Properties.AccessibleDescription = "1";
                        return;
                    }
                    // Unlike 1002, the remaining cases only apply the feature default. A list with
                    // a single real record stays visible for the user to pick.
                    break;
                case 1003:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntityreferedBy = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100019;
                     });
                    if (!objFeatureConfigarationDetailEntityreferedBy.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntityreferedBy.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1101:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1101 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100021;
                     });
                    if (!objFeatureConfigarationDetailEntity1101.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1101.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1102:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1102 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100022;
                     });
                    if (!objFeatureConfigarationDetailEntity1102.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1102.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1103:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1103 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100023;
                     });
                    if (!objFeatureConfigarationDetailEntity1103.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1103.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1104:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1104 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100024;
                     });
                    if (!objFeatureConfigarationDetailEntity1104.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1104.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1105:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1105 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100025;
                     });
                    if (!objFeatureConfigarationDetailEntity1105.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1105.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1201:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1201 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120001;
                     });
                    if (!objFeatureConfigarationDetailEntity1201.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1201.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1202:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1202 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120002;
                     });
                    if (!objFeatureConfigarationDetailEntity1202.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1202.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1208:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1208 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120011;
                     });
                    if (!objFeatureConfigarationDetailEntity1208.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1208.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;

            }
        }
        /// <summary>
        /// Fetches the master table for MasterType filtered by Type, binds it, and applies the same
        /// feature-setting defaults as loadMasterLookUpEdits. This overload has no automatic
        /// selection for single-record lists.
        /// </summary>
        public void loadMasterBasedonTypeLookUpEdits(string Type, int MasterType, LookUpEdit lueMaster, string transType)
        {
            DataTable dt = new DataTable();
            // The header is written to the shared objGeneralHeaderEntity and dsDbData fields, so
            // each call overwrites what the previous one left there.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // MasterType goes into Action as text and Type into PostAccount. The serialized header
            // is the only input sent under the "Header" key.
            objGeneralHeaderEntity.Action = MasterType.ToString();
            objGeneralHeaderEntity.TransType = transType;
            objGeneralHeaderEntity.PostAccount = Type;
            dsDbData = new DataSet();
            JObject inputJsonObj = new JObject();
            inputJsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dt = new DataTable();
            dsDbData = LoadMastersbasedonTypes(inputJsonObj);
            // Only the first table of the result is used, so the result must contain at least one
            // table.
            dt = dsDbData.Tables[0];
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // As in loadMasterLookUpEdits, this selects the placeholder only if a row with NodeID
            // "-1" exists.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
            switch (MasterType)
            {
                // Each master type is matched to one feature-setting Id here. When Status is
                // false, the list is fixed to DefaultValue and hidden, the same as in
                // loadMasterLookUpEdits.
                case 1002:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntitydoctor = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100018;
                     });
                    if (!objFeatureConfigarationDetailEntitydoctor.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntitydoctor.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1003:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntityreferedBy = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100019;
                     });
                    if (!objFeatureConfigarationDetailEntityreferedBy.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntityreferedBy.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1101:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1101 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100021;
                     });
                    if (!objFeatureConfigarationDetailEntity1101.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1101.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1102:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1102 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100022;
                     });
                    if (!objFeatureConfigarationDetailEntity1102.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1102.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1103:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1103 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100023;
                     });
                    if (!objFeatureConfigarationDetailEntity1103.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1103.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1104:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1104 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100024;
                     });
                    if (!objFeatureConfigarationDetailEntity1104.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1104.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1105:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1105 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 100025;
                     });
                    if (!objFeatureConfigarationDetailEntity1105.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1105.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1201:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1201 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120001;
                     });
                    if (!objFeatureConfigarationDetailEntity1201.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1201.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1202:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1202 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120002;
                     });
                    if (!objFeatureConfigarationDetailEntity1202.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1202.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
                case 1208:
                    FeatureConfigarationDetailEntity objFeatureConfigarationDetailEntity1208 = FrmMainForm.lstFCDEnt.Find(
                     delegate(FeatureConfigarationDetailEntity p)
                     {
                         return p.Id == 120011;
                     });
                    if (!objFeatureConfigarationDetailEntity1208.Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(objFeatureConfigarationDetailEntity1208.DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                        lueMaster.Properties.AccessibleDescription = "1";
                    }
                    break;
            }
        }
         
        /// <summary>
        /// Loads and binds the same way as the four-argument overload, then hides the internal
        /// columns and selects SelectedValue. This overload does not read feature settings, so the
        /// list always stays visible and enabled.
        /// </summary>
        public void loadMasterBasedonTypeLookUpEdits(string Type, int MasterType, LookUpEdit lueMaster, string transType, string SelectedValue)
        {
            DataTable dt = new DataTable();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = MasterType.ToString();
            objGeneralHeaderEntity.TransType = transType;
            objGeneralHeaderEntity.PostAccount = Type;
            dsDbData = new DataSet();
            JObject inputJsonObj = new JObject();
            inputJsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dt = new DataTable();
            dsDbData = LoadMastersbasedonTypes(inputJsonObj);
            dt = dsDbData.Tables[0];
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // Any exception in this block is swallowed. If one of the named columns is absent from
            // the result, the remaining columns stay visible and no value is selected. The data
            // source binding done above still stays in place.
            try
            {
                // The column names must match the result's column names for these columns to be
                // found.
                lueMaster.Properties.Columns["NodeID"].Visible = false;
                lueMaster.Properties.Columns["ParentId"].Visible = false;
                lueMaster.Properties.Columns["NodeLevel"].Visible = false;
                lueMaster.Properties.Columns["NodeType"].Visible = false;
                lueMaster.Properties.Columns["MasterType"].Visible = false;
                lueMaster.Properties.Columns["CompanyId"].Visible = false;
                lueMaster.Properties.Columns["status"].Visible = false;
                lueMaster.Properties.GetKeyValueByDisplayText("Select");
                // A null, empty or "-1" value is looked up as it is. Only "-1" can match the
                // placeholder row; the other two leave the edit value at whatever the lookup
                // returns.
                if (SelectedValue == null || SelectedValue == string.Empty || SelectedValue == "-1")
                {
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
                }
                else
                {
                    // The value is resolved through its display text. If no row has that key, the
                    // edit value comes back null or DBNull.
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
                    // Both null and DBNull are treated as "not found", so an unknown key falls
                    // back to the placeholder row. For example, "42" with no matching row selects
                    // the "-1" row instead.
                    if (lueMaster.EditValue == DBNull.Value || lueMaster.EditValue == null)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
                    }
                }


            }
            catch { }
        }
        /// <summary>
        /// Sets up a repository search lookup that shows AccountNo and stores Id. The table must
        /// contain both an AccountNo column and an Id column.
        /// </summary>
        public void LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(DataTable dtt, RepositoryItemSearchLookUpEdit cmb)
        {
            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dtt;
            // Columns must be generated from the data source before Columns["Id"] exists. Running
            // the next line first would find no column.
            cmb.View.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            // "*" lets the find panel search every column of the view. Searching covers more than
            // the visible AccountNo column.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            // "SELECT" is shown whenever the edit value is null, which is the state of a new grid
            // cell before a pick is made.
            cmb.NullText = "SELECT";
        }
    }
    #endregion
}
