/*
 * Lets the user give one label, grid column or tab page a new caption and keeps that caption for
 * the logged-in user. One of the three setup methods must run before the form is shown: each calls
 * SetTarget, which clears every earlier target, and then sets at most one new one. When the form
 * is shown, it closes at once if there is no target; otherwise it fills in the present caption.
 * Save builds a rename record from the login identity, removes the stored record and inserts the
 * new one, updates the caller's list, and only then applies the caption.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Renames the label, grid column or tab that was right-clicked last. The screen names it
    /// first (RenameLable, GridRenameArg, TabControlRenameArg) and shows the dialog from its
    /// menu; the new caption is applied, put in the screen's rename list and saved for the user.
    /// </summary>
    public partial class FrmRename : XtraForm
    {
        TestWebApi.Controllers.UserController objWAPIUC = new TestWebApi.Controllers.UserController();

        /// <summary>
        /// At most one of these three targets is non-null at a time, and ComponentId and Caption
        /// test them in this order: label, then column, then tab.
        /// </summary>
        LabelControl lblTarget;
        GridColumn colTarget;
        XtraTabPage tabTarget;
        string strBodyName;
        string strTransType;
        /// <summary>
        /// The caller's own list, not a copy, so the entries changed on save are seen by the screen
        /// that passed it in; it may be null.
        /// </summary>
        List<ComponentRenameDetailEntity> lstRename;

        public FrmRename()
        {
            InitializeComponent();
        }

        public void RenameLable(LabelControl lbl, string BodyName, string TransType, List<ComponentRenameDetailEntity> lstComponentRename)
        {
            SetTarget(BodyName, TransType, lstComponentRename);
            lblTarget = lbl;
        }

        /// <summary>
        /// Matches on AbsoluteIndex, not on the visible position. If no column has that index,
        /// colTarget stays null and the form reports that nothing is selected.
        /// </summary>
        public void GridRenameArg(GridView gview, int ColumnIndex, string BodyName, string TransType, List<ComponentRenameDetailEntity> lstComponentRename)
        {
            SetTarget(BodyName, TransType, lstComponentRename);
            foreach (GridColumn col in gview.Columns)
            {
                if (col.AbsoluteIndex == ColumnIndex)
                    colTarget = col;
            }
        }

        /// <summary>
        /// An index outside the page range, such as -1 or TabPages.Count, leaves tabTarget null
        /// instead of throwing.
        /// </summary>
        public void TabControlRenameArg(XtraTabControl tabControl, int PageIndex, string BodyName, string TransType, List<ComponentRenameDetailEntity> lstComponentRename)
        {
            SetTarget(BodyName, TransType, lstComponentRename);
            if (PageIndex >= 0 && PageIndex < tabControl.TabPages.Count)
                tabTarget = tabControl.TabPages[PageIndex];
        }

        private void SetTarget(string BodyName, string TransType, List<ComponentRenameDetailEntity> lstComponentRename)
        {
            lblTarget = null;
            colTarget = null;
            tabTarget = null;
            strBodyName = BodyName;
            strTransType = TransType;
            lstRename = lstComponentRename;
        }

        /// <summary>
        /// The key stored in rename records: the label's Name, the column's FieldName or the tab's
        /// Name. Null means no target.
        /// </summary>
        private string ComponentId
        {
            get { return lblTarget != null ? lblTarget.Name : colTarget != null ? colTarget.FieldName : tabTarget != null ? tabTarget.Name : null; }
        }

        private string Caption
        {
            get { return lblTarget != null ? lblTarget.Text : colTarget != null ? colTarget.Caption : tabTarget != null ? tabTarget.Text : null; }
            // Writes to whichever target is set and does nothing when none is.
            set
            {
                if (lblTarget != null)
                    lblTarget.Text = value;
                else if (colTarget != null)
                    colTarget.Caption = value;
                else if (tabTarget != null)
                    tabTarget.Text = value;
            }
        }

        private void FrmRename_Shown(object sender, EventArgs e)
        {
            // Without a target there is nothing to show or save, so the form closes before either
            // text box is filled.
            if (ComponentId == null)
            {
                XtraMessageBox.Show("Please select a field to rename", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }
            txtPresentName.Text = Caption;
            txtNewName.Text = string.Empty;
            txtNewName.Focus();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // A blank or whitespace-only name is refused. Otherwise the value is trimmed
                    // before it is stored, so "  Qty " is saved as "Qty".
                    if (string.IsNullOrWhiteSpace(txtNewName.Text))
                    {
                        XtraMessageBox.Show("Please Enter New Name", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtNewName.Focus();
                        return;
                    }
                    ComponentRenameDetailEntity objCRD = new ComponentRenameDetailEntity();
                    objCRD.CompanyId = FrmLogin.CompanyId;
                    objCRD.UserId = FrmLogin.LogInUserId;
                    objCRD.TransType = strTransType;
                    objCRD.BodyName = strBodyName;
                    objCRD.ComponentId = ComponentId;
                    // Caption still holds the old text here, because it changes only after a
                    // successful insert.
                    objCRD.ComponentName = Caption;
                    objCRD.ComponentRename = txtNewName.Text.Trim();
                    // One rename is kept per component, body and user: the earlier one goes first.
                    ConnectionController.Get<ComponentRenameDetailServices>().DeleteComponentRename(strTransType, strBodyName, objCRD.ComponentId, FrmLogin.LogInUserId);
                    // An empty result counts as failure: the form stays open, and the list and the
                    // caption stay unchanged.
                    if (objWAPIUC.InsertComponentRenameDetailEntity(objCRD) == "")
                    {
                        XtraMessageBox.Show("Rename not saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (lstRename != null)
                    {
                        // Any entry with the same TransType, BodyName and ComponentId is dropped
                        // before the new one is added, so the list holds one entry per component.
                        lstRename.RemoveAll(p => p.TransType == strTransType && p.BodyName == strBodyName && p.ComponentId == objCRD.ComponentId);
                        lstRename.Add(objCRD);
                    }
                    Caption = objCRD.ComponentRename;
                    this.Close();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
