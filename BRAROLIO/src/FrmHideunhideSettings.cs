/*
 * Builds a checklist of tab pages, or of the columns of every GridView grid under the tab control,
 * with one Hide flag per row taken from the given hide list. On Save, the stored entries of every
 * body in the list are deleted through the user controller, each checked row is inserted again and
 * hidden on the live control, and the static list is replaced, so callers read the result from it
 * after the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Hides or shows again the tabs of a tab control (or, when not IsTabs, the columns of the
    /// grids on it) for a screen or report. The saved hide list is handed back in
    /// lstTransactionHideColumnsEntity.
    /// </summary>
    public partial class FrmHideunhideSettings : XtraForm
    {
        TestWebApi.Controllers.UserController objWAPIUC = new TestWebApi.Controllers.UserController();

        /// <summary>
        /// Static, so every instance shares it; the constructor and Save both reassign it, and only
        /// its latest value is visible to callers.
        /// </summary>
        public static List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();

        string strTransType;
        XtraTabControl tabControl;
        bool IsTabs;
        /// <summary>
        /// Holds one row per Body and ComponentId pair; Name is the caption shown and Hide is the
        /// only editable value.
        /// </summary>
        DataTable dtHide = new DataTable();

        public FrmHideunhideSettings(string FormName, string TransType, XtraTabControl xtraTabControl, List<ComponentHideStatusDetailEntity> lstHide, bool Tabs)
        {
            InitializeComponent();
            strTransType = TransType;
            tabControl = xtraTabControl;
            IsTabs = Tabs;
            // A null list becomes empty so that the Exists call in AddRow and the loop below need
            // no null checks.
            lstTransactionHideColumnsEntity = lstHide ?? new List<ComponentHideStatusDetailEntity>();
            this.Text = FormName + " - Hide / Unhide";

            dtHide.Columns.Add("Body", typeof(string));
            dtHide.Columns.Add("ComponentId", typeof(string));
            dtHide.Columns.Add("Name", typeof(string));
            dtHide.Columns.Add("Hide", typeof(bool));
            if (IsTabs)
            {
                foreach (XtraTabPage page in tabControl.TabPages)
                    AddRow(tabControl.Name, page.Name, page.Text);
            }
            else
            {
                foreach (GridControl grid in Grids(tabControl))
                {
                    foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                        AddRow(grid.Name, col.FieldName, col.Caption);
                }
            }
            // What is hidden already is no longer on the control; it is listed by its id so that
            // it can be shown again.
            foreach (ComponentHideStatusDetailEntity objHide in lstTransactionHideColumnsEntity)
            {
                // In tab mode only entries of this tab control count; in column mode every other
                // body does. For example, a hidden entry with BodyName gridMain and ComponentId
                // Amt is added in column mode with Amt as its caption.
                if (objHide.TransType == strTransType && objHide.HideStatus && (IsTabs ? objHide.BodyName == tabControl.Name : objHide.BodyName != tabControl.Name))
                    AddRow(objHide.BodyName, objHide.ComponentId, objHide.ComponentId);
            }
            gridHide.DataSource = dtHide;
            // Hiding ComponentId and locking Body and Name leaves the Hide check box as the only
            // editable cell.
            gvHide.Columns["ComponentId"].Visible = false;
            gvHide.Columns["Body"].OptionsColumn.ReadOnly = true;
            gvHide.Columns["Name"].OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Ignores a pair already in the table, so items still on the control keep their caption
        /// and the pass over the hide list adds only items already removed. Hide starts checked
        /// when a matching hidden entry exists for this TransType.
        /// </summary>
        private void AddRow(string BodyName, string ComponentId, string Name)
        {
            foreach (DataRow dr in dtHide.Rows)
            {
                if (Convert.ToString(dr["Body"]) == BodyName && Convert.ToString(dr["ComponentId"]) == ComponentId)
                    return;
            }
            dtHide.Rows.Add(BodyName, ComponentId, Name, lstTransactionHideColumnsEntity.Exists(p => p.TransType == strTransType && p.BodyName == BodyName && p.ComponentId == ComponentId && p.HideStatus));
        }

        /// <summary>
        /// Walks the control tree depth first and yields a grid before any grids nested inside it;
        /// only grids whose MainView is a GridView are returned, which the casts in the constructor
        /// and HideComponent rely on.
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
                    // Commits a check box still being edited so that dtHide holds its value before
                    // it is read.
                    gvHide.CloseEditor();
                    gvHide.UpdateCurrentRow();
                    // A copy keeps entries of other TransTypes and other bodies, which this form
                    // never touches.
                    List<ComponentHideStatusDetailEntity> lstNew = new List<ComponentHideStatusDetailEntity>(lstTransactionHideColumnsEntity);
                    List<string> lstBodies = new List<string>();
                    foreach (DataRow dr in dtHide.Rows)
                    {
                        string BodyName = Convert.ToString(dr["Body"]);
                        // Each body is cleared only once, however many rows it has.
                        if (!lstBodies.Contains(BodyName))
                        {
                            lstBodies.Add(BodyName);
                            // Stored entries of the body are deleted before the checked rows are
                            // inserted, so unchecked rows are not stored again.
                            objWAPIUC.DeleteComponentHideStatusDetailsByTypeAndName(BodyName, strTransType);
                            lstNew.RemoveAll(p => p.TransType == strTransType && p.BodyName == BodyName);
                        }
                    }
                    foreach (DataRow dr in dtHide.Rows)
                    {
                        if (!Convert.ToBoolean(dr["Hide"]))
                            continue;
                        ComponentHideStatusDetailEntity objHSD = new ComponentHideStatusDetailEntity();
                        objHSD.TransType = strTransType;
                        objHSD.BodyName = Convert.ToString(dr["Body"]);
                        objHSD.ComponentId = Convert.ToString(dr["ComponentId"]);
                        objHSD.HideStatus = true;
                        objHSD.CompanyId = FrmLogin.CompanyId;
                        objHSD.UserId = FrmLogin.LogInUserId;
                        objWAPIUC.InsertComponentHideStatusDetailEntity(objHSD);
                        lstNew.Add(objHSD);
                        // Applies the hide to the open control at once, without waiting for a
                        // reload.
                        HideComponent(objHSD);
                    }
                    lstTransactionHideColumnsEntity = lstNew;
                    XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// In tab mode this removes the first page whose Name matches and does nothing if the page
        /// is already gone. In column mode it hides every matching column, but only in grids named
        /// by BodyName.
        /// </summary>
        private void HideComponent(ComponentHideStatusDetailEntity objHSD)
        {
            if (IsTabs)
            {
                foreach (XtraTabPage page in tabControl.TabPages)
                {
                    if (page.Name == objHSD.ComponentId)
                    {
                        tabControl.TabPages.Remove(page);
                        return;
                    }
                }
                return;
            }
            foreach (GridControl grid in Grids(tabControl))
            {
                if (grid.Name != objHSD.BodyName)
                    continue;
                foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                {
                    if (col.FieldName == objHSD.ComponentId)
                        col.Visible = false;
                }
            }
        }
    }
}
