/*
 * Sets up and drives the DevExpress grids on the loan form's opening-details tabs: an installments
 * grid, a charges grid built entirely in code, and a third grid whose new rows get defaults here.
 * New rows get zero amounts, placeholder "-1" keys and a fresh GUID RowId. Amount columns are
 * right-aligned and data rows show 1-based numbers. Shift+Delete removes rows and Ctrl+N on a
 * tagged column opens FrmNewMaster. The shared fields objCol and dt are overwritten by each grid's
 * setup, and the IsDelete and ChargesAccountIDEdit flags decide whether keys and the account
 * editor are live.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Entities;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;

using System.Drawing.Drawing2D;

using System.Windows;
using System.Drawing.Printing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraReports.UI;
using System.Linq.Expressions;
using DevExpress.XtraSplashScreen;
using System.Transactions;
using System.Data.SqlClient;
using System.Net.Mail;

namespace BRAROLIO
{
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {
        #region"OPENINGDETAILS"
        /// <summary>
        /// Seeds each new installment row so the amount cells start at 0 instead of empty, and
        /// gives the row a unique string RowId.
        /// </summary>
        private void GviewInstallments_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView View = sender as GridView;

            View.SetRowCellValue(e.RowHandle, View.Columns["OP"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["P"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["Int"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["EMI"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["CP"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["DM"], 0m);
            // Guid.NewGuid gives every row a distinct key, even rows added in the same session
            // before any save.
            View.SetRowCellValue(e.RowHandle, View.Columns["RowId"], Guid.NewGuid().ToString());
        }
        private void GviewInstallments_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Right-aligns the amount columns; DM is seeded with 0 on new rows but is not in this
            // list, so it keeps the default alignment.
            if (e.Column.FieldName == "OP" || e.Column.FieldName == "P" || e.Column.FieldName == "Int" || e.Column.FieldName == "EMI" || e.Column.FieldName == "CP")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// Builds the charges grid in code: it fills objCol with the preconfigured column fields,
        /// docks the grid into tbCharges, wires the view's events, then builds the bound DataTable.
        /// </summary>
        private void CreateGridChargesDetails()
        {
            gridcharges = new GridControl();
            gridcharges.Name = "Charges";
            gridcharges.Dock = DockStyle.Fill;

            // objCol is shared with RetriveInstallmentsGridColumns, so after this line that method
            // would build its table from the charges columns.
            objCol = new List<GridColumn>();

            account.Caption = "Account";
            account.FieldName = "account";
            account.Visible = true;
            // A non-empty Tag is what makes Ctrl+N open FrmNewMaster for this column; the tag
            // value is passed to it as a string.
            account.Tag = 100001;
            repaccount.Tag = 100001;
            repaccount.Name = "account";
            account.ColumnEdit = repaccount;
            account.Width = 300;

            charges.Caption = "Charges";
            charges.FieldName = "charges";
            charges.Visible = true;
            charges.ColumnEdit = repcharges;
            charges.Width = 110;

            deductions.Caption = "Deductions";
            deductions.FieldName = "deduction";
            // The deduction column is hidden but still gets a decimal DataColumn and a footer sum
            // in RetriveChargesGridColumns.
            deductions.Visible = false;
            deductions.ColumnEdit = repdeductions;
            deductions.Width = 110;

            comment1.Caption = "Comment1";
            comment1.FieldName = "C1";
            comment1.Visible = true;

            comment2.Caption = "Comment2";
            comment2.FieldName = "C2";
            comment2.Visible = false;

            comment3.Caption = "Comment3";
            comment3.FieldName = "C3";
            comment3.Visible = false;

            comment4.Caption = "Comment4";
            comment4.FieldName = "C4";
            comment4.Visible = false;

            comment5.Caption = "Comment5";
            comment5.FieldName = "C5";
            comment5.Visible = false;

            rowidcol.Caption = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;

            objCol.Add(account);
            objCol.Add(charges);
            objCol.Add(deductions);
            objCol.Add(comment1);
            objCol.Add(comment2);
            objCol.Add(comment3);
            objCol.Add(comment4);
            objCol.Add(comment5);
            objCol.Add(rowidcol);

            tbCharges.Controls.Add(gridcharges);

            gviewcharges = new GridView();
            gviewcharges.Name = "Charges";
            gridcharges.MainView = gviewcharges;
            gviewcharges.OptionsView.ShowFooter = true;
            // With this false, an edited row keeps its place in a sorted view until focus leaves
            // it, instead of moving mid-edit.
            gviewcharges.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewcharges.OptionsFilter.AllowFilterEditor = false;
            gviewcharges.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewcharges.OptionsView.ShowGroupPanel = false;
            gviewcharges.OptionsView.ColumnAutoWidth = false;
            gviewcharges.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewcharges.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewcharges.OptionsCustomization.AllowColumnMoving = false;
            gviewcharges.Appearance.HeaderPanel.Font = new Font("Tahoma", 10F);

            // Must come before RetriveChargesGridColumns, which looks up Columns["charges"] and
            // Columns["deduction"] to attach the footer sums.
            gviewcharges.Columns.AddRange(objCol.ToArray());

            gridcharges.ProcessGridKey += new KeyEventHandler(Gridcharges_ProcessGridKey);
            gviewcharges.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Gviewcharges_CustomDrawRowIndicator);
            gviewcharges.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(Gviewcharges_InvalidRowException);
            gviewcharges.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            gviewcharges.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(Gviewcharges_RowCellDefaultAlignment);
            // Two ShownEditor handlers are attached; both run on each editor shown,
            // Gviewcharges_ShownEditor first and GviewCR_ShownEditor second, in subscription
            // order.
            gviewcharges.ShownEditor += new EventHandler(Gviewcharges_ShownEditor);
            gviewcharges.ShowingEditor += new CancelEventHandler(Gviewcharges_ShowingEditor);
            gviewcharges.InitNewRow += new InitNewRowEventHandler(Gviewcharges_InitNewRow);
            gviewcharges.MouseUp += new MouseEventHandler(gViewCharges_MouseUp);
            gviewcharges.ShownEditor += new EventHandler(GviewCR_ShownEditor);

            // A 40-pixel indicator leaves room for the row numbers drawn by
            // Gviewcharges_CustomDrawRowIndicator.
            gviewcharges.IndicatorWidth = 40;
            RetriveChargesGridColumns();

            // Fills the shared account repository item after the grid is bound; 1001 is the same
            // id the per-editor loads below use.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, "Accounts");

            gviewcharges.BestFitColumns();
        }
        /// <summary>
        /// Generates lookup columns from the item's data source, then hides the Id field; the data
        /// source must expose a field named Id.
        /// </summary>
        public void HideTypeColumns(RepositoryItemLookUpEdit lueMaster)
        {
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// Same as the overload above, but for a standalone LookUpEdit, reached through its
        /// Properties.
        /// </summary>
        public void HideTypeColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// When the account lookup opens, passes the row's stored account (or "-1" if the cell is
        /// null/DBNull) to loadMasterLookUpEdits. It passes "-1" instead whenever the editor itself
        /// has no EditValue, then hides lookup columns.
        /// </summary>
        private void GviewCR_ShownEditor(object sender, EventArgs e)
        {
            GridView View = sender as GridView;

            if (View.FocusedColumn.FieldName == "account" && View.ActiveEditor as LookUpEdit != null)
            {
                string strGridAcc = View.GetFocusedRowCellValue("account") != null && View.GetFocusedRowCellValue("account") != DBNull.Value ? (string)View.GetFocusedRowCellValue("account") : "-1";
                if ((((LookUpEdit)View.ActiveEditor).EditValue) != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)View.ActiveEditor, TransType, strGridAcc);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)View.ActiveEditor, TransType, "-1");

                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)View.ActiveEditor);
            }
        }
        /// <summary>
        /// New charge rows start with a 0 amount and account "-1", so the footer sum has a number
        /// and the account cell holds a value before the user picks one.
        /// </summary>
        private void Gviewcharges_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView View = sender as GridView;

            View.SetRowCellValue(e.RowHandle, View.Columns["charges"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["account"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["RowId"], Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Sets defaults for new rows of the other-details grid: zero for the I, B and PB amounts,
        /// "-1" for ANO and LT, and a new GUID RowId.
        /// </summary>
        private void GVLoanOtherDetails_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView View = sender as GridView;

            View.SetRowCellValue(e.RowHandle, View.Columns["I"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["B"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["PB"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["ANO"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["LT"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["RowId"], Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Before an editor opens on account, charges or deduction, UpdateCurrentRow commits the
        /// focused row's pending changes to the data source. Other columns open without this
        /// commit.
        /// </summary>
        private void Gviewcharges_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewcharges.FocusedColumn.FieldName == "account")
            {
                gviewcharges.UpdateCurrentRow();
            }
            if (gviewcharges.FocusedColumn.FieldName == "charges")
            {
                gviewcharges.UpdateCurrentRow();
            }
            if (gviewcharges.FocusedColumn.FieldName == "deduction")
            {
                gviewcharges.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Governs the charges account editor. With ChargesAccountIDEdit true, only the row at
        /// handle 0 is editable and every other row's account is read-only. Otherwise it loads the
        /// lookup the same way GviewCR_ShownEditor does, which then runs again for the same editor.
        /// </summary>
        private void Gviewcharges_ShownEditor(object sender, EventArgs e)
        {
            GridView View = sender as GridView;
            if (View.FocusedColumn.FieldName == "account" && View.ActiveEditor as LookUpEdit != null)
            {
                if (ChargesAccountIDEdit == true)
                {
                    if (View.FocusedRowHandle == 0)
                    {
                        ((LookUpEdit)(View.ActiveEditor)).ReadOnly = false;
                    }
                    else
                    {
                        ((LookUpEdit)(View.ActiveEditor)).ReadOnly = true;
                    }
                }
                else
                {

                    string strGridAcc = View.GetFocusedRowCellValue("account") != null && View.GetFocusedRowCellValue("account") != DBNull.Value ? (string)View.GetFocusedRowCellValue("account") : "-1";
                    if ((((LookUpEdit)View.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)View.ActiveEditor, TransType, strGridAcc);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)View.ActiveEditor, TransType, "-1");

                    }
                    objTC.HideMasterLookUpEditColumns((LookUpEdit)View.ActiveEditor);
                }
            }
        }
        /// <summary>
        /// Right-aligns the two decimal amount columns of the charges grid.
        /// </summary>
        private void Gviewcharges_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "charges" || e.Column.FieldName == "deduction")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// NoAction makes the grid show no error dialog when row validation fails.
        /// </summary>
        private void Gviewcharges_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Only data rows (handle &gt;= 0) are numbered, as handle + 1; handle 0 shows "1".
        /// Negative handles such as the new-item row keep their default indicator.
        /// </summary>
        private void Gviewcharges_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) { e.Info.DisplayText = (e.RowHandle + 1).ToString(); }
        }
        /// <summary>
        /// Key handling is off while IsDelete is true. With ChargesAccountIDEdit true, Shift+Delete
        /// no longer deletes charge rows, but Ctrl+N still works.
        /// </summary>
        private void Gridcharges_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (IsDelete == false)
            {
                var grid = sender as DevExpress.XtraGrid.GridControl; var view = grid.FocusedView as GridView;
                // RButton(2)|MButton(4)|Back(8)|Space(32) adds to 46, which is Keys.Delete, so
                // this test matches Shift+Delete.
                if (e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift) && ChargesAccountIDEdit == false) //Delete 
                {
                    view.DeleteSelectedRows(); e.Handled = true;
                }
                // Ctrl+N only acts on columns with a non-empty Tag, which here is the account
                // column (Tag 100001).
                if (e.KeyData == (Keys.N | Keys.Control) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty((view.FocusedColumn.Tag).ToString()))
                {
                    // The handler is detached while the modal FrmNewMaster is open and reattached
                    // after it closes; removing a new delegate for the same method and target
                    // takes off the existing one.
                    gridcharges.ProcessGridKey -= new KeyEventHandler(Gridcharges_ProcessGridKey);
                    newMst = new FrmNewMaster((view.FocusedColumn.Tag).ToString());
                    newMst.ShowDialog();

                    e.Handled = true;
                    gridcharges.ProcessGridKey += new KeyEventHandler(Gridcharges_ProcessGridKey);
                }
            }
        }
        private void GviewInstallments_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        private void GviewInstallments_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) { e.Info.DisplayText = (e.RowHandle + 1).ToString(); }
        }
        /// <summary>
        /// Installments version of the key handler: Shift+Delete always deletes selected rows here,
        /// with no ChargesAccountIDEdit check. It detaches and reattaches through the sender grid,
        /// not a field.
        /// </summary>
        private void GridInstallments_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (IsDelete == false)
            {
                var grid = sender as DevExpress.XtraGrid.GridControl; var view = grid.FocusedView as GridView;
                if (e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)) //Delete 
                {
                    view.DeleteSelectedRows(); e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty((view.FocusedColumn.Tag).ToString()))
                {
                    grid.ProcessGridKey -= new KeyEventHandler(GridInstallments_ProcessGridKey);
                    newMst = new FrmNewMaster((view.FocusedColumn.Tag).ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    grid.ProcessGridKey += new KeyEventHandler(GridInstallments_ProcessGridKey);
                }
            }
        }
        /// <summary>
        /// Replaces dt with an installments table built from whatever columns objCol holds when
        /// called. Only ID is typed DateTime; every other column keeps the DataColumn default type.
        /// </summary>
        private void RetriveInstallmentsGridColumns()
        {
            dt = new DataTable("Installments");

            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "ID")
                {
                    col.DataType = typeof(DateTime);
                }
                dt.Columns.Add(col);
            }

            gridInstallments.DataSource = dt;
            // Footer sums for P and Int, formatted "{0:n2}", so 1234.5 shows as 1,234.50 under an
            // invariant-style culture.
            gviewInstallments.Columns["P"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "P", "{0:n2}");
            gviewInstallments.Columns["Int"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Int", "{0:n2}");
        }
        /// <summary>
        /// Needs gviewcharges to already contain the charges and deduction columns, or the Columns
        /// lookups below come back empty before Summary is read.
        /// </summary>
        private void RetriveChargesGridColumns()
        {
            // dt is replaced with a new charges table built from the columns currently in objCol.
            // The summed charges and deduction columns are typed decimal.
            dt = new DataTable("Charges");

            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "charges" || objCol[i].FieldName == "deduction")
                {
                    col.DataType = typeof(decimal);
                }
                dt.Columns.Add(col);
            }

            // Binding the new table replaces any rows the grid held before, since dt is a fresh
            // empty table.
            gridcharges.DataSource = dt;
            gviewcharges.Columns["charges"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "charges", "{0:n2}");
            gviewcharges.Columns["deduction"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "deduction", "{0:n2}");
        }
        /// <summary>
        /// Copies the pages of tcOpeningDetails into a new list in tab order; later changes to the
        /// tab control do not change the returned list.
        /// </summary>
        private List<XtraTabPage> GetTabPagesControl()
        {
            List<XtraTabPage> lstTabPages = new List<XtraTabPage>();
            foreach (XtraTabPage TabItem in tcOpeningDetails.TabPages)
            {
                lstTabPages.Add(TabItem);
            }
            return lstTabPages;
        }
        #endregion
    }
}
