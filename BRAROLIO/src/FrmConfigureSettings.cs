/*
 * Builds one editable grid row per label, tab page and grid column handed in by the calling
 * screen, filled from that screen's stored rename, hide, read-only and required lists. Rows are
 * keyed by body name and component id, and each flag is matched on transaction type as well. On
 * Save the grid is turned back into four entity lists, merged with stored entries for components
 * this dialog did not list, and sent to the configuration service in one call. Only after the
 * service succeeds are the caller's lists rewritten in place and Status set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// The field settings of one screen for the logged-in user: each label of the sections passed
    /// (by section name), each tab and each grid column on the tabs can be renamed, hidden, made
    /// read-only or required. Saving writes them for the transaction type and puts them in the
    /// screen's lists, which it applies again when Status is true.
    /// </summary>
    public partial class FrmConfigureSettings : XtraForm
    {
        /// <summary>
        /// Every lookup and every saved entity is limited to this transaction type, so entries for
        /// other screens in the shared lists are never read or replaced.
        /// </summary>
        string strTransType;
        List<ComponentRenameDetailEntity> lstRename;
        List<ComponentHideStatusDetailEntity> lstHide;
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly;
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired;
        /// <summary>
        /// Backs the grid. The Body and ComponentId columns together identify a component, and
        /// AddRow keeps that pair unique.
        /// </summary>
        DataTable dtSettings = new DataTable();

        public bool Status { get; set; }

        /// <summary>
        /// Passes null for sections 6 and 7, which AddLabels skips, so the screen gets at most five
        /// label sections.
        /// </summary>
        public FrmConfigureSettings(string TransType, List<LabelControl> lstl1, string Body1, List<LabelControl> lstl2, string Body2, List<LabelControl> lstl3, string Body3,
            List<XtraTabPage> tabLst, string TabBody, List<LabelControl> lstl4, string Body4, List<LabelControl> lstl5, string Body5,
            List<ComponentRenameDetailEntity> lstComponentRename, List<ComponentHideStatusDetailEntity> lstHideColumns, List<ComponentReadOnlyStatusDetailsEntity> lstReadOnlyColumns, List<ComponentRequiredFieldStatusDetailsEntity> lstRequiredColumns)
            : this(TransType, lstl1, Body1, lstl2, Body2, lstl3, Body3, tabLst, TabBody, lstl4, Body4, lstl5, Body5, null, string.Empty, null, string.Empty, lstComponentRename, lstHideColumns, lstReadOnlyColumns, lstRequiredColumns)
        {
        }

        /// <summary>
        /// Passes null for section 7 only.
        /// </summary>
        public FrmConfigureSettings(string TransType, List<LabelControl> lstl1, string Body1, List<LabelControl> lstl2, string Body2, List<LabelControl> lstl3, string Body3,
            List<XtraTabPage> tabLst, string TabBody, List<LabelControl> lstl4, string Body4, List<LabelControl> lstl5, string Body5, List<LabelControl> lstl6, string Body6,
            List<ComponentRenameDetailEntity> lstComponentRename, List<ComponentHideStatusDetailEntity> lstHideColumns, List<ComponentReadOnlyStatusDetailsEntity> lstReadOnlyColumns, List<ComponentRequiredFieldStatusDetailsEntity> lstRequiredColumns)
            : this(TransType, lstl1, Body1, lstl2, Body2, lstl3, Body3, tabLst, TabBody, lstl4, Body4, lstl5, Body5, lstl6, Body6, null, string.Empty, lstComponentRename, lstHideColumns, lstReadOnlyColumns, lstRequiredColumns)
        {
        }

        public FrmConfigureSettings(string TransType, List<LabelControl> lstl1, string Body1, List<LabelControl> lstl2, string Body2, List<LabelControl> lstl3, string Body3,
            List<XtraTabPage> tabLst, string TabBody, List<LabelControl> lstl4, string Body4, List<LabelControl> lstl5, string Body5, List<LabelControl> lstl6, string Body6, List<LabelControl> lstl7, string Body7,
            List<ComponentRenameDetailEntity> lstComponentRename, List<ComponentHideStatusDetailEntity> lstHideColumns, List<ComponentReadOnlyStatusDetailsEntity> lstReadOnlyColumns, List<ComponentRequiredFieldStatusDetailsEntity> lstRequiredColumns)
        {
            InitializeComponent();
            strTransType = TransType;
            // Only the references are stored, so the RemoveAll and AddRange calls on Save change
            // the caller's own lists. When null was passed, a new list is used instead, and saved
            // changes do not reach the caller.
            lstRename = lstComponentRename ?? new List<ComponentRenameDetailEntity>();
            lstHide = lstHideColumns ?? new List<ComponentHideStatusDetailEntity>();
            lstReadOnly = lstReadOnlyColumns ?? new List<ComponentReadOnlyStatusDetailsEntity>();
            lstRequired = lstRequiredColumns ?? new List<ComponentRequiredFieldStatusDetailsEntity>();

            dtSettings.Columns.Add("Body", typeof(string));
            dtSettings.Columns.Add("ComponentId", typeof(string));
            dtSettings.Columns.Add("Present Name", typeof(string));
            dtSettings.Columns.Add("Rename", typeof(string));
            dtSettings.Columns.Add("Hide", typeof(bool));
            dtSettings.Columns.Add("ReadOnly", typeof(bool));
            dtSettings.Columns.Add("Required", typeof(bool));

            // Sections are added in argument order and AddRow drops duplicates, so a label listed
            // under the same body twice keeps its first row.
            AddLabels(lstl1, Body1);
            AddLabels(lstl2, Body2);
            AddLabels(lstl3, Body3);
            AddLabels(lstl4, Body4);
            AddLabels(lstl5, Body5);
            AddLabels(lstl6, Body6);
            AddLabels(lstl7, Body7);
            if (tabLst != null)
            {
                foreach (XtraTabPage page in tabLst)
                {
                    // When no tab body name is given, the page's parent name, normally the tab
                    // control, is used as the body. Each page's grids are then listed with the
                    // grid's own name as the body, one row per column, keyed by field name.
                    AddRow(string.IsNullOrEmpty(TabBody) && page.Parent != null ? page.Parent.Name : TabBody, page.Name, page.Text);
                    foreach (GridControl grid in Grids(page))
                    {
                        foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                            AddRow(grid.Name, col.FieldName, col.Caption);
                    }
                }
            }
            // Columns are created by binding, so these lookups by name must come after the
            // DataSource is set.
            gridSettings.DataSource = dtSettings;
            gvSettings.Columns["ComponentId"].Visible = false;
            // Body and Present Name are shown for reference only. The user edits only Rename and
            // the three flags.
            gvSettings.Columns["Body"].OptionsColumn.ReadOnly = true;
            gvSettings.Columns["Present Name"].OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// A trailing " *" marks a required label on the screen and is dropped from the shown name,
        /// so "Party Name *" is listed as "Party Name". A null list adds nothing.
        /// </summary>
        private void AddLabels(List<LabelControl> lstl, string BodyName)
        {
            if (lstl == null)
                return;
            foreach (LabelControl lbl in lstl)
                AddRow(BodyName, lbl.Name, lbl.Text.EndsWith(" *") ? lbl.Text.Substring(0, lbl.Text.Length - 2) : lbl.Text);
        }

        private void AddRow(string BodyName, string ComponentId, string Caption)
        {
            // Components without a name are skipped, and so is a body and id pair already in the
            // table. Single quotes are doubled so that names containing them still form a valid
            // Select filter.
            if (string.IsNullOrEmpty(ComponentId) || dtSettings.Select("Body = '" + (BodyName ?? "").Replace("'", "''") + "' and ComponentId = '" + ComponentId.Replace("'", "''") + "'").Length > 0)
                return;
            // When a rename is stored, Present Name shows its recorded original name instead of
            // the control's current caption, which may already carry the new name. The Rename cell
            // shows the stored new name.
            ComponentRenameDetailEntity objRename = lstRename.Find(p => p.TransType == strTransType && p.BodyName == BodyName && p.ComponentId == ComponentId);
            // Each flag is true only if an entry exists for this type, body and component with its
            // status set. Entries whose status is false count as unset.
            dtSettings.Rows.Add(BodyName, ComponentId, objRename != null ? objRename.ComponentName : Caption, objRename != null ? objRename.ComponentRename : string.Empty,
                lstHide.Exists(p => p.TransType == strTransType && p.BodyName == BodyName && p.ComponentId == ComponentId && p.HideStatus),
                lstReadOnly.Exists(p => p.TransType == strTransType && p.BodyName == BodyName && p.ComponentId == ComponentId && p.ReadOnlyStatus),
                lstRequired.Exists(p => p.TransType == strTransType && p.BodyName == BodyName && p.ComponentId == ComponentId && p.RequiredFieldStatus));
        }

        /// <summary>
        /// Searches the whole control tree below the page depth first, so grids inside panels or
        /// nested containers are found too. Grids whose main view is not a GridView are left out,
        /// which keeps the GridView cast in the constructor valid.
        /// </summary>
        private IEnumerable<GridControl> Grids(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is GridControl && ((GridControl)c).MainView is GridView)
                    yield return (GridControl)c;
                foreach (GridControl grid in Grids(c))
                    yield return grid;
            }
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Commits the cell being edited into the DataTable first. Without this, the
                    // last change made before pressing Save would not be read.
                    gvSettings.CloseEditor();
                    gvSettings.UpdateCurrentRow();
                    List<ComponentRenameDetailEntity> lstNewRename = new List<ComponentRenameDetailEntity>();
                    List<ComponentHideStatusDetailEntity> lstNewHide = new List<ComponentHideStatusDetailEntity>();
                    List<ComponentReadOnlyStatusDetailsEntity> lstNewReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
                    List<ComponentRequiredFieldStatusDetailsEntity> lstNewRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
                    // Every row becomes fresh entities for the logged-in user and company. A blank
                    // or whitespace Rename makes no rename entry, and a DBNull flag counts as
                    // false.
                    foreach (DataRow dr in dtSettings.Rows)
                    {
                        string BodyName = Convert.ToString(dr["Body"]);
                        string ComponentId = Convert.ToString(dr["ComponentId"]);
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["Rename"])))
                            lstNewRename.Add(new ComponentRenameDetailEntity { CompanyId = FrmLogin.CompanyId, UserId = FrmLogin.LogInUserId, TransType = strTransType, BodyName = BodyName, ComponentId = ComponentId, ComponentName = Convert.ToString(dr["Present Name"]), ComponentRename = Convert.ToString(dr["Rename"]).Trim() });
                        if (dr["Hide"] != DBNull.Value && Convert.ToBoolean(dr["Hide"]))
                            lstNewHide.Add(new ComponentHideStatusDetailEntity { CompanyId = FrmLogin.CompanyId, UserId = FrmLogin.LogInUserId, TransType = strTransType, BodyName = BodyName, ComponentId = ComponentId, HideStatus = true });
                        if (dr["ReadOnly"] != DBNull.Value && Convert.ToBoolean(dr["ReadOnly"]))
                            lstNewReadOnly.Add(new ComponentReadOnlyStatusDetailsEntity { CompanyId = FrmLogin.CompanyId, UserId = FrmLogin.LogInUserId, TransType = strTransType, BodyName = BodyName, ComponentId = ComponentId, ReadOnlyStatus = true });
                        if (dr["Required"] != DBNull.Value && Convert.ToBoolean(dr["Required"]))
                            lstNewRequired.Add(new ComponentRequiredFieldStatusDetailsEntity { CompanyId = FrmLogin.CompanyId, UserId = FrmLogin.LogInUserId, TransType = strTransType, BodyName = BodyName, ComponentId = ComponentId, RequiredFieldStatus = true });
                    }
                    // Settings of components this dialog does not list are kept as they are.
                    HashSet<string> setListed = new HashSet<string>();
                    // The key joins body and id with a newline, so, for example, body "A" with id
                    // "BC" and body "AB" with id "C" stay distinct.
                    foreach (DataRow dr in dtSettings.Rows)
                        setListed.Add(Convert.ToString(dr["Body"]) + "\n" + Convert.ToString(dr["ComponentId"]));
                    // Stored entries of this type for components not shown in the grid are carried
                    // over unchanged. Otherwise saving from this dialog would drop settings it
                    // never listed.
                    lstNewRename.AddRange(lstRename.FindAll(p => p.TransType == strTransType && !setListed.Contains(p.BodyName + "\n" + p.ComponentId)));
                    lstNewHide.AddRange(lstHide.FindAll(p => p.TransType == strTransType && !setListed.Contains(p.BodyName + "\n" + p.ComponentId)));
                    lstNewReadOnly.AddRange(lstReadOnly.FindAll(p => p.TransType == strTransType && !setListed.Contains(p.BodyName + "\n" + p.ComponentId)));
                    lstNewRequired.AddRange(lstRequired.FindAll(p => p.TransType == strTransType && !setListed.Contains(p.BodyName + "\n" + p.ComponentId)));
                    // Action 101 writes the screen's settings of the user afresh.
                    if (ConnectionController.Get<CGeneralServiceDetails>().InsertFormConfigurationDetails("101", strTransType, FrmLogin.LogInUserId, lstNewRename, lstNewHide, lstNewReadOnly, lstNewRequired, null) == "Faild")
                    {
                        // On failure the caller's lists and Status are left untouched, and the
                        // dialog stays open so the user can retry.
                        XtraMessageBox.Show("Settings not saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The caller's entries for this transaction type are replaced by exactly what
                    // was sent, so its lists match the stored settings without being reloaded.
                    lstRename.RemoveAll(p => p.TransType == strTransType);
                    lstRename.AddRange(lstNewRename);
                    lstHide.RemoveAll(p => p.TransType == strTransType);
                    lstHide.AddRange(lstNewHide);
                    lstReadOnly.RemoveAll(p => p.TransType == strTransType);
                    lstReadOnly.AddRange(lstNewReadOnly);
                    lstRequired.RemoveAll(p => p.TransType == strTransType);
                    lstRequired.AddRange(lstNewRequired);
                    // Set only on this path, so a dialog closed with Close, or after a failed
                    // save, leaves Status false.
                    Status = true;
                    XtraMessageBox.Show("Settings Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    break;
                case "Close":
                    // Discards any edits. Nothing is written and Status stays as it was.
                    this.Close();
                    break;
            }
        }
    }
}
