/*
 * Loads DevExpress lookup pickers with master records of one type, puts a "Select" row with NodeID
 * -1 at the top, and picks a starting value. Both methods follow the same steps: build the list,
 * bind Name as the display text and NodeID as the key, set the value, then check one feature entry
 * in FrmMainForm.lstFCDEnt for that master type. When that entry's Status is false, its
 * DefaultValue becomes the value and the picker is made read-only, disabled and hidden.
 * GetLoadMastersUSeMT fetches its rows through objMCC and starts from a value the caller gives;
 * loadMasterLookUpEditsWhere filters a list the caller passes and starts on the Select row.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills the picker from objMCC for the given master type, with a "Select" row in front.
        /// The value is SelectValue, matched as a key, unless a feature is switched off: then it is
        /// the feature's default and the picker is locked and hidden.
        /// </summary>
        public void GetLoadMastersUSeMT(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            // ToList builds a new list from what objMCC returned, so inserting the Select row
            // below changes only this list.
            List<MasterDetailEntity> lst = (objMCC.GetLoadMastersUSeMT(MasterType)).ToList();
            // The Select row sets only NodeID and Name; its other fields keep whatever
            // MasterDetailEntity's constructor gives them. Inserting at index 0 puts it first in
            // the drop-down.
            MasterDetailEntity E = new MasterDetailEntity();
            E.NodeID = -1;
            E.Name = "Select";
            lst.Insert(0, E);
            // Name is shown and NodeID is the key, so EditValue holds a NodeID, and -1 stands for
            // the Select row.
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lst;
            // PopulateColumns builds the drop-down columns from the bound entity's fields, and
            // ForceInitialize applies the binding now, so the value lookups that follow search the
            // list just bound.
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectValue is set before the switch, so a switched-off feature's default below
            // replaces it, as in loadMasterLookUpEditsWhere.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
            // Each case looks up one feature entry by a fixed Id with List.Find, which returns
            // null when no entry has that Id; reading Status on null then throws
            // NullReferenceException. For types with no check, this method leaves the picker's
            // value and state as set above.
            switch (MasterType)
            {
                case (int)Masters.Branch:
                    // Status false means the feature is off. Find runs twice, once for Status and
                    // once for DefaultValue, and both calls return the same first matching entry.
                    // For example, if entry 100018 has Status false, its DefaultValue replaces
                    // SelectValue on the next line.
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).DefaultValue));
                        // The three flags are set together: ReadOnly and Enabled false block
                        // input, and Visible false hides the picker while its EditValue still
                        // holds the default. Neither method sets these flags back, so a picker
                        // locked once stays locked if it is later reloaded for a type whose
                        // feature is on.
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Currency:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                // Cases 1005 and 1006 are matched by bare numbers rather than Masters members.
                // They follow the same lock pattern with entries 110004 and 110005.
                case 1005:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 110004).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 110004).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case 1006:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 110005).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 110005).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Division:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Department:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Project:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.ProfitCenter:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.CostCenter:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                // Executive has its own case but does nothing, the same as the default case.
                case (int)Masters.Executive:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Works like GetLoadMastersUSeMT, but reads from the list the caller passes instead of
        /// objMCC, always starts on the Select row, and checks a different set of types: WareHouse,
        /// Bin and Brand are handled here, while 1005, 1006 and Executive are not.
        /// </summary>
        public void loadMasterLookUpEditsWhere(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            // The ?: operator binds more loosely than &&, so this reads (MasterType matches &&
            // NodeType is false) ? status : false. A row of this type with NodeType false and
            // status true is kept; a row with status false or NodeType true is dropped. If nothing
            // passes, the picker holds only the Select row.
            List<MasterDetailEntity> lst = (lstMDEnt.Where(p => p.MasterType == MasterType && p.NodeType == false ? p.status : false)).ToList();
            MasterDetailEntity E = new MasterDetailEntity();
            E.NodeID = -1;
            E.Name = "Select";
            // Because ToList made a new list, inserting Select here does not change the caller's
            // lstMDEnt.
            lst.Insert(0, E);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lst;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // The start value "-1", the Select row's key, is turned into a display text by
            // GetDisplayText and back into a key by GetKeyValueByDisplayText. Every default below
            // takes the same round trip.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
            // As in the method above, nothing resets the value after this switch. A switched-off
            // feature's default stays as the final value.
            switch (MasterType)
            {
                case (int)Masters.Branch:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Currency:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Division:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Department:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Project:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.ProfitCenter:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.CostCenter:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                // The WareHouse, Bin and Brand cases appear only in this method, so
                // GetLoadMastersUSeMT never locks pickers of those types.
                case (int)Masters.WareHouse:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Bin:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                case (int)Masters.Brand:
                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status)
                    {
                        lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue));
                        lueMaster.ReadOnly = true;
                        lueMaster.Enabled = false;
                        lueMaster.Visible = false;
                    }
                    break;
                // Any other type, including Executive, keeps the Select row as its value and is
                // not locked by this method.
                default:
                    break;
            }
        }
       
    }
}
