/*
 * A DevExpress form for society settings. Its category grid pairs each customer category with
 * share, entrance, dividend and two extra accounts, their amounts and an effective date; the form
 * also holds series grids and folder path boxes. The constructor builds the category columns,
 * binds them to an empty in-memory DataTable, then fills every lookup editor from the master
 * details the logged-in role can see. Ctrl+N on a lookup column opens a new-master dialog and
 * reloads that column's list, so a new entry can be picked at once. The save button commits
 * pending edits in three grid views and sets Status; Escape and Ctrl+C ask before closing.
 */
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using System.Net.NetworkInformation;

namespace BRAROLIO
{
    public partial class FrmSocitiesConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed as the type argument to every lookup loader call in this form.
        /// </summary>
        string TransType = string.Empty;
        /// <summary>
        /// Backing field for Status, which the caller reads after the form closes.
        /// </summary>
        bool _Status;
        /// <summary>
        /// Set only by the one-argument constructor; when true, the save button also closes the
        /// form.
        /// </summary>
        bool IsFromTransaction;
        /// <summary>
        /// While true, the series grid's duplicate check in gridViewSeries_CellValueChanged is
        /// skipped.
        /// </summary>
        bool CheckEdit;
        /// <summary>
        /// Loads and configures the lookup editors used by the grids.
        /// </summary>
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Supplies the role's menu and master details that fill FrmMainForm.lstMDEnt before each
        /// lookup load.
        /// </summary>
        UsersController objUC = new UsersController();
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Reused by both folder pickers and replaced on each click.
        /// </summary>
        FolderBrowserDialog ofd;
        DataTable dt;
        /// <summary>
        /// Data source of the category grid, rebuilt by RetriveGridcategory from objCol.
        /// </summary>
        DataTable dt1;
        /// <summary>
        /// Category grid columns in display order; RetriveGridcategory creates one table column per
        /// entry, so the two must stay in step.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<GridColumn> objAllotmentCol = new List<GridColumn>();

        public FrmSocitiesConfig()
        {
            InitializeComponent();
            // Builds the category columns and binds their table; Refresh then fills the lookup
            // repository items already attached to those columns.
            createGridcategory();
            createGridAllotmentseries();
            // Calls the form's own parameterless Refresh, which reloads the master lists, not the
            // Control repaint.
            Refresh();
        }

        /// <summary>
        /// Opened from a transaction screen to set up a missing series: the screen closes itself
        /// once the settings are saved.
        /// </summary>
        public FrmSocitiesConfig(bool _IsFromTransaction) : this()
        {
            IsFromTransaction = _IsFromTransaction;
        }

        /// <summary>
        /// Builds the eleven category columns. Lookup columns carry a tag that Ctrl+N hands to
        /// FrmNewMaster; amount and date columns get a null tag, so Ctrl+N does nothing on them.
        /// </summary>
        private void createGridcategory()
        {
            // A fresh list means the table built in RetriveGridcategory gets exactly these eleven
            // columns.
            objCol = new List<GridColumn>();
            AddCategoryColumn("Category", "CT", repCategory, 130001);
            AddCategoryColumn("Share Account", "SA", repshareAc, 100001);
            AddCategoryColumn("Share Amount", "SAM", null, null);
            AddCategoryColumn("Entrance Account", "EACC", repEntranceAcc, 100001);
            AddCategoryColumn("Entrance Amount", "EA", null, null);
            AddCategoryColumn("Account1", "A1", repacct1, 100001);
            AddCategoryColumn("Amount1", "Am1", null, null);
            AddCategoryColumn("Account2", "Act2", repAcc2, 100001);
            AddCategoryColumn("Amount2", "Am2", null, null);
            AddCategoryColumn("Dividend Account", "DA", repDividendAccnt, 100001);
            AddCategoryColumn("WEF", "We", null, null);
            gvcategory.Columns.AddRange(objCol.ToArray());
            // Rows typed into the new-item row at the bottom get their defaults from
            // Gvcategory_InitNewRow.
            gvcategory.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            // Must follow the column setup, because the table's columns are copied from objCol.
            RetriveGridcategory();
        }

        /// <summary>
        /// The caption doubles as the column's Name. The tag is stored on both the column and its
        /// editor, so whichever one a handler reads carries it.
        /// </summary>
        private void AddCategoryColumn(string caption, string fieldName, DevExpress.XtraEditors.Repository.RepositoryItem edit, object tag)
        {
            GridColumn col = new GridColumn();
            col.Caption = caption;
            col.Name = caption;
            col.FieldName = fieldName;
            col.Visible = true;
            col.Tag = tag;
            if (edit != null)
            {
                col.ColumnEdit = edit;
                edit.Tag = tag;
            }
            objCol.Add(col);
        }

        /// <summary>
        /// CloseEditor pushes the value still being typed into the cell, and UpdateCurrentRow posts
        /// the row to its source; without both steps the last edit in each view would be lost.
        /// Status then tells the caller the settings were accepted.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, ButtonEventArgs e)
        {
            gvcategory.CloseEditor();
            gvcategory.UpdateCurrentRow();
            GVLockerType.CloseEditor();
            GVLockerType.UpdateCurrentRow();
            gridViewSeries.CloseEditor();
            gridViewSeries.UpdateCurrentRow();
            Status = true;
            if (IsFromTransaction)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Shift+Delete removes the selected rows. Ctrl+N on a tagged column opens the new-master
        /// dialog for that tag, refreshes the shared master list and reloads that column's lookup.
        /// </summary>
        private void gdCategory_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == (Keys.Delete | Keys.Shift)) { view.DeleteSelectedRows(); e.Handled = true; }

            if (e.KeyData == (Keys.N | Keys.Control))
            {
                if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // Detached while the modal dialog runs and the lookups reload, so a key cannot
                    // re-enter this handler; it is reattached just before the handler returns.
                    gdCategory.ProcessGridKey -= new KeyEventHandler(gdCategory_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    try
                    {
                        try
                        {
                            // Refetches the master list so the record just added is included; if
                            // this fails, the previous list is kept and the reload below uses it.
                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                        }
                        catch
                        { }

                        // Only the repository item behind the focused column is reloaded; the
                        // other columns keep their lists.
                        if (view.FocusedColumn.FieldName == "CT")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.CustomerType), repCategory, "Category");
                        }

                        if (view.FocusedColumn.FieldName == "SA")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repshareAc, "Accounts");
                        }

                        if (view.FocusedColumn.FieldName == "EACC")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repEntranceAcc, "Accounts");
                        }

                        if (view.FocusedColumn.FieldName == "A1")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repacct1, "Accounts");
                        }
                        if (view.FocusedColumn.FieldName == "Act2")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repAcc2, "Accounts");
                        }
                        if (view.FocusedColumn.FieldName == "DA")
                        {
                            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repDividendAccnt, "Accounts");
                        }
                    }
                    catch
                    { }
                    try
                    {
                        // The open cell editor is reloaded directly as well, so the new entry
                        // shows without reopening the cell. The current cell value is passed as
                        // the selection, with null or DBNull mapped to "-1"; for example, an empty
                        // new-row cell passes "-1".
                        if (view.FocusedColumn.FieldName == "CT" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("CT") == null || view.GetFocusedRowCellValue("CT") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("CT"));
                            // When the open editor holds no value, "-1" is passed instead of the
                            // cell's value.
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.CustomerType), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.CustomerType), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }
                    // Same steps as the category block, for the share account column. Each of
                    // these six blocks runs only when its own field is focused, so at most one
                    // does any work.
                    try
                    {
                        if (view.FocusedColumn.FieldName == "SA" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("SA") == null || view.GetFocusedRowCellValue("SA") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("SA"));
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }
                    // Entrance account column, handled like the category block.
                    try
                    {
                        if (view.FocusedColumn.FieldName == "EACC" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("EACC") == null || view.GetFocusedRowCellValue("EACC") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("EACC"));
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }
                    // Account1 column, handled like the category block.
                    try
                    {
                        if (view.FocusedColumn.FieldName == "A1" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("A1") == null || view.GetFocusedRowCellValue("A1") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("A1"));
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }
                    // Account2 column, handled like the category block.
                    try
                    {
                        if (view.FocusedColumn.FieldName == "Act2" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("Act2") == null || view.GetFocusedRowCellValue("Act2") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("Act2"));
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }
                    // Dividend account column, handled like the category block.
                    try
                    {
                        if (view.FocusedColumn.FieldName == "DA" && view.ActiveEditor is LookUpEdit)
                        {
                            string sc = (string)(view.GetFocusedRowCellValue("DA") == null || view.GetFocusedRowCellValue("DA") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("DA"));
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, sc);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }
                    }
                    catch (Exception ex)
                    { }

                    // Marks the key as consumed so the grid does not also act on Ctrl+N.
                    e.Handled = true;
                    gdCategory.ProcessGridKey += new KeyEventHandler(gdCategory_ProcessGridKey);
                }
            }
        }

        /// <summary>
        /// Seeds each new category row: today's date as WEF, "-1" in every lookup column to mean no
        /// selection (the same value the lookup loaders are given), and zero in the amount columns.
        /// </summary>
        private void Gvcategory_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["We"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["SA"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["EACC"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["A1"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["Act2"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["CT"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["DA"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["SAM"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["EA"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["Am1"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["Am2"], decimal.Zero);

        }

        /// <summary>
        /// Right-aligns the amount columns named in the condition.
        /// </summary>
        private void Gvcategory_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "SAM" || e.Column.FieldName == "EA" || e.Column.FieldName == "Am1" || e.Column.FieldName == "Amt2")
            {
                e.HorzAlignment = HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Before an editor opens in any listed column, the current row is posted to the table. The
        /// event is never cancelled, so the editor always opens.
        /// </summary>
        private void Gvcategory_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvcategory.FocusedColumn.FieldName == "SA" || gvcategory.FocusedColumn.FieldName == "CT"
               || gvcategory.FocusedColumn.FieldName == "SAM" || gvcategory.FocusedColumn.FieldName == "EACC"
               || gvcategory.FocusedColumn.FieldName == "EA" || gvcategory.FocusedColumn.FieldName == "A1"
               || gvcategory.FocusedColumn.FieldName == "Am1" || gvcategory.FocusedColumn.FieldName == "Act2"
               || gvcategory.FocusedColumn.FieldName == "Amt2" || gvcategory.FocusedColumn.FieldName == "We")
            {
                gvcategory.UpdateCurrentRow();
            }
        }

        #region Properties
        /// <summary>
        /// The caller reads this after the form closes: true after the save button, false after the
        /// cancel button.
        /// </summary>
        public bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }


        #endregion

        /// <summary>
        /// Creates one DataColumn per grid column with the same field name. Only "We" is typed as
        /// DateTime; the rest keep the default string type, so lookup ids such as "-1" are stored
        /// as text. The table starts with no rows.
        /// </summary>
        private void RetriveGridcategory()
        {
            dt1 = new DataTable("gdcategory");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn DC = new DataColumn();
                DC.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "We")
                {
                    DC.DataType = typeof(System.DateTime);
                }
                dt1.Columns.Add(DC);
            }
            gdCategory.DataSource = dt1;
        }

        /// <summary>
        /// Turning off ImmediateUpdateRowPosition keeps an edited row where it is instead of moving
        /// it to its sorted place while the user is still working on it.
        /// </summary>
        private void FrmSocitiesConfig_Load(object sender, EventArgs e)
        {

            gridViewSeries.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridViewMemSeries.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvcategory.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvMultiple.OptionsBehavior.ImmediateUpdateRowPosition = false;
            // Hides the extra lookup columns on the branch and format-type editors.
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideTypeColumns(lueFormateType);

        }
        /// <summary>
        /// Compares row K's series value with the other rows. Blank and "-1" never count as a
        /// match. On the first match it warns, clears row K's value and stops. Example: rows 0 and
        /// 2 both hold "A"; an edit to row 2 finds row 0, so row 2's series becomes "".
        /// </summary>
        public void VerifyRepeatedAccount(int K)
        {
            if (gridViewSeries.DataRowCount > 0)
            {
                for (int i = 0; i <= gridViewSeries.DataRowCount;i++) {
                if (K != i && (gridViewSeries.GetRowCellValue(i, "Se") != null && Convert.ToString(gridViewSeries.GetRowCellValue(i, "Se")) != "-1" && Convert.ToString(gridViewSeries.GetRowCellValue(i, "Se")) != string.Empty && Convert.ToString(gridViewSeries.GetRowCellValue(i, "Se")) == Convert.ToString(gridViewSeries.GetRowCellValue(K, "Se"))))
                {
                    XtraMessageBox.Show("Series Already exisits");
                    gridViewSeries.SetRowCellValue(K, "Se", "");
                    break;
                }
                }
            }
        }

       
        /// <summary>
        /// Runs the duplicate check whenever the series column gets a non-empty value. The field
        /// name is compared in upper case, so any casing of "Se" matches.
        /// </summary>
        private void gridViewSeries_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (!CheckEdit)
                {
                    if (e.Column.FieldName.ToUpper().ToString() == "SE")
                    {
                        string PanNo = gridViewSeries.GetRowCellValue(e.RowHandle, "Se") != null && gridViewSeries.GetRowCellValue(e.RowHandle, "Se") != DBNull.Value ? gridViewSeries.GetRowCellValue(e.RowHandle, "Se").ToString() : "";
                        if (PanNo != null && PanNo != "")
                        {
                            // Detached so that clearing a duplicate inside VerifyRepeatedAccount
                            // does not raise this handler again while the check runs.
                            gridViewSeries.CellValueChanged -= new CellValueChangedEventHandler(gridViewSeries_CellValueChanged);
                            VerifyRepeatedAccount(e.RowHandle);
                            gridViewSeries.CellValueChanged += new CellValueChangedEventHandler(gridViewSeries_CellValueChanged);
                        }
                       

                    }

                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Refetches the role's master details, then fills every lookup repository item. A failed
        /// fetch is ignored and the loads use the existing list. All loads share one try block, so
        /// an exception in one load skips every load after it.
        /// </summary>
        public void Refresh()
        {
            try
            {
                try
                {
                    DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                    FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                }
                catch
                { }
                // The account type list is loaded with "-1" as its selected value and its extra
                // columns hidden.
                objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, true, Convert.ToInt64(Transactions.AccountMaster), repType, TransType, "-1");
                objTC.HideMasterLookUpEditColumns(repType);
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.CustomerType), repCustomerType, TransType);
                objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, true, Convert.ToInt64(Transactions.AccountMaster), repAccountType, TransType);
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repshareAc, "Accounts");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repEntranceAcc, "Accounts");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repacct1, "Accounts");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repAcc2, "Accounts");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.CustomerType), repCategory, "Category");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.AccountMaster), repDividendAccnt, "Accounts");
                objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt64(Transactions.LockerAllottment), repAllotAccountType, "LockerType");
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Reload button; Ctrl+R in the form's key handler runs the same reload.
        /// </summary>
        private void windowsUIButtonPanel2_ButtonClick(object sender, ButtonEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Escape with no modifier keys asks before closing. Answering No, or any other key, falls
        /// through to normal dialog key handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want Exit SocitiesConfig ", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Close();
                            return true;
                        }
                        break;
                }
            }


            // If this is normal input, let it be processed as usual.
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Form-level shortcuts: Ctrl+S runs the save button, Ctrl+R the reload button, and Ctrl+C
        /// asks before closing. The ButtonEventArgs built here get a null button when the sender is
        /// not a WindowsUIButton; the two button handlers never read their event arguments.
        /// </summary>
        private void FrmNewMaster_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && Control.ModifierKeys == Keys.Control)
                {
                    ButtonEventArgs be = new ButtonEventArgs(sender as WindowsUIButton);
                    // Set the event handler's parameters as it is a button
                    windowsUIButtonPanel1_ButtonClick(this.windowsUIButtonPanel1, be);
                }

                if (e.KeyCode == Keys.R && Control.ModifierKeys == Keys.Control)
                {
                    ButtonEventArgs be = new ButtonEventArgs(sender as WindowsUIButton);
                    windowsUIButtonPanel2_ButtonClick(this.windowsUIButtonPanel2, be);
                    
                  
                }

                if (e.KeyCode == Keys.C && Control.ModifierKeys == Keys.Control)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to close?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    else { }
                }

            }
            catch (Exception ex)
            { }

        }

        /// <summary>
        /// Cancel button: sets Status to false and closes without committing pending grid edits.
        /// </summary>
        private void windowsUIButtonPanel3_ButtonClick(object sender, ButtonEventArgs e)
        {
            Status = false;
            this.Close();
        }

        /// <summary>
        /// Fills a standalone lookup with "Select" (id "-1") followed by two format choices with
        /// ids "1" and "2". Inserting "Select" at index 0 puts it first, and it becomes the shown
        /// value.
        /// </summary>
        public void FromatType(LookUpEdit cmb)
        {
            List<MaterInfoEntity> cmbFormateTypeList = new List<MaterInfoEntity>();
            MaterInfoEntity objSelectMaterInfoEnt = new MaterInfoEntity();
            MaterInfoEntity objOldWay = new MaterInfoEntity ();
            MaterInfoEntity objNewWay = new MaterInfoEntity();
            objSelectMaterInfoEnt.Id = "-1";
            objSelectMaterInfoEnt.Name = "Select";
            objOldWay.Id = "1";
            objOldWay.Name = "Soltemex Old";
            objNewWay.Id = "2";
            objNewWay.Name = "Soltemex New";
            cmbFormateTypeList.Add(objOldWay);
            cmbFormateTypeList.Add(objNewWay);
            cmbFormateTypeList.Insert(0, objSelectMaterInfoEnt);
            cmb.Properties.DataSource = cmbFormateTypeList;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmbFormateTypeList[0].Id;
            cmb.Properties.NullText = "Select";
        }
        /// <summary>
        /// Repository version for grid cells, with a third choice (id "3"). A repository item holds
        /// no value of its own, so only NullText is set to "Select".
        /// </summary>
        public void FromatType(RepositoryItemLookUpEdit cmb)
        {
            List<MaterInfoEntity> cmbFormateTypeList = new List<MaterInfoEntity>();
            MaterInfoEntity objSelectMaterInfoEnt = new MaterInfoEntity();
            MaterInfoEntity objOldWay = new MaterInfoEntity();
            MaterInfoEntity objNewWay = new MaterInfoEntity();
            MaterInfoEntity objOldEight = new MaterInfoEntity();
            objSelectMaterInfoEnt.Id = "-1";
            objSelectMaterInfoEnt.Name = "Select";
            objOldWay.Id = "1";
            objOldWay.Name = "Soltemex Old";
            objNewWay.Id = "2";
            objNewWay.Name = "Soltemex New";
            objOldEight.Id = "3";
            objOldEight.Name = "Soltemex Old 8-digits";
            cmbFormateTypeList.Add(objOldWay);
            cmbFormateTypeList.Add(objNewWay);
            cmbFormateTypeList.Add(objOldEight);
            cmbFormateTypeList.Insert(0, objSelectMaterInfoEnt);
            cmb.DataSource = cmbFormateTypeList;
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            cmb.NullText = "Select";
        }

        /// <summary>
        /// Folder picker for the import path. GetFullPath normalises the chosen folder; cancelling
        /// leaves the text unchanged.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtImportPath.Text = System.IO.Path.GetFullPath(ofd.SelectedPath);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Folder picker for the export path, opened whenever the picture edit's value changes.
        /// </summary>
        private void pictureEdit2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtExportPath.Text = System.IO.Path.GetFullPath(ofd.SelectedPath);

                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Clears the import path. The clear buttons below do the same for their own path boxes.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            txtImportPath.Text = "";
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            txtExportPath.Text = "";
        }



        private void gcConfigDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnPhotoPath_Click(object sender, EventArgs e)
        {
            txtPhotoPath.Text = "";
        }

        private void btnSignaturePath_Click(object sender, EventArgs e)
        {
            txtSignaturePath.Text = "";
        }

        /// <summary>
        /// Clears the vehicle image path; the print format path is cleared by
        /// btnAddPrintFormatPath_Click_1.
        /// </summary>
        private void btnAddPrintFormatPath_Click(object sender, EventArgs e)
        {
            txtVehicleImagePath.Text = "";
        }

        private void btnInsuranceIamgePath_Click(object sender, EventArgs e)
        {
            txtInsuranceIamgePath.Text = "";
        }

        private void btnGuarantorsImagePath_Click(object sender, EventArgs e)
        {
            txtGuarantorsImagePath.Text = "";

        }

        /// <summary>
        /// Clears the print format path.
        /// </summary>
        private void btnAddPrintFormatPath_Click_1(object sender, EventArgs e)
        {
            txtAddPrintFormatPath.Text = "";
        }

        private void btnOrnamentPath_Click(object sender, EventArgs e)
        {
            txtOrnamentPath.Text = "";
        }

        private void btnDocumentPath_Click(object sender, EventArgs e)
        {
            txtDocumentPath.Text = "";
        }

        private void btnPropertypath_Click(object sender, EventArgs e)
        {
            txtPropertypath.Text = "";
        }
    }
}
