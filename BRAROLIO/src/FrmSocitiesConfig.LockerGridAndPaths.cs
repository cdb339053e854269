/*
 * Sets up a grid of allotment-type series rows (type, series, number, effective date) and guards
 * edits and deletes on rows whose series the objTC verification calls report as in use.
 * createGridAllotmentseries must run first: it fills objAllotmentCol, which
 * RetrieveLovkerTypeGridseries then reads to build the DataTable bound to GCLockerType. It also
 * wires the grid handlers, which share the focused row's "At" and "Se" values. The remaining
 * handlers let the user pick folders for the path text boxes, and Dispose releases designer
 * components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace BRAROLIO
{
    public partial class FrmSocitiesConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the columns, registers the grid handlers, loads the lookup items and then binds
        /// an empty table. The columns must be in objAllotmentCol before
        /// RetrieveLovkerTypeGridseries runs.
        /// </summary>
        private void createGridAllotmentseries()
        {

            GridColumn column1 = new GridColumn();
            GridColumn colAT1 = new GridColumn();
            GridColumn colSe1 = new GridColumn();
            GridColumn colNo1 = new GridColumn();
            GridColumn colWe1 = new GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit objLockerType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit objSe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit objDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit objNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.objAllotmentCol = new List<GridColumn>();

            colAT1.Caption = "Allotment Type";
            colAT1.FieldName = "At";
            // This Tag is what Ctrl+N in GCLockerType_ProcessGridKey hands to FrmNewMaster, so
            // this column is the one where Ctrl+N opens the master dialog.
            colAT1.Tag = 140021;
            repAccountType.Tag = 140021;
            repAccountType.Name = "At";
            colAT1.ColumnEdit = repAllotAccountType;
            colAT1.Visible = true;
            colAT1.Width = 300;


            colSe1.Caption = "Series";
            colSe1.FieldName = "Se";
            colSe1.ColumnEdit = objSe;
            colSe1.Visible = true;
            colSe1.Width = 100;

            colNo1.Caption = "No";
            colNo1.FieldName = "No";
            colNo1.ColumnEdit = objNo;
            colNo1.Visible = true;
            colNo1.Width = 100;

            colWe1.Caption = "WEF";
            colWe1.FieldName = "we";
            colWe1.ColumnEdit = objDate;
            colWe1.Visible = true;
            colWe1.Width = 100;

            // The list order becomes both the grid column order and the DataTable column order.
            this.objAllotmentCol.Add(column1);
            this.objAllotmentCol.Add(colAT1);
            this.objAllotmentCol.Add(colSe1);
            this.objAllotmentCol.Add(colNo1);
            this.objAllotmentCol.Add(colWe1);


            // With this false, an edited row keeps its on-screen position instead of jumping to
            // its sorted place straight away.
            GVLockerType.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVLockerType.Columns.AddRange(this.objAllotmentCol.ToArray());
            // Applies the user's date format to the editor used by the "we" column.
            objTC.GetUserDateFormatForGrid(objDate);
            GCLockerType.ProcessGridKey += new KeyEventHandler(GCLockerType_ProcessGridKey);
            GVLockerType.InitNewRow += new InitNewRowEventHandler(GVLockerType_InitNewRow);

            GVLockerType.ShowingEditor += new System.ComponentModel.CancelEventHandler(GVLockerType_ShowingEditor);
            GVLockerType.ShownEditor += new EventHandler(GVLockerType_ShownEditor);
            // Fills the "At" column's lookup with master list 1319, so the stored "At" codes show
            // as readable entries.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1319, repAllotAccountType, "LockerType");

            GVLockerType.IndicatorWidth = 35;
            RetrieveLovkerTypeGridseries();
            // Runs after binding and resizes columns to fit their content, which can override the
            // widths set above.
            GVLockerType.BestFitColumns();

        }

        /// <summary>
        /// Runs before any cell editor opens. For the four data columns it asks both verify calls
        /// about the focused row's series and type. If either reports a match, editing is cancelled
        /// with a message; otherwise the pending row edit is committed first.
        /// </summary>
        private void GVLockerType_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean exists = false;
            Boolean exists1 = false;
            // Columns outside these four open their editor with no check.
            if ((GVLockerType.FocusedColumn.FieldName == "At") || (GVLockerType.FocusedColumn.FieldName == "No") || (GVLockerType.FocusedColumn.FieldName == "Se") || (GVLockerType.FocusedColumn.FieldName == "we"))
            {
                exists1 = objTC.VerifyDepositSeriesExisitsorNot(Convert.ToString(GVLockerType.GetRowCellValue(GVLockerType.FocusedRowHandle, "Se")), Convert.ToString(GVLockerType.GetRowCellValue(GVLockerType.FocusedRowHandle, "At")));
                exists = objTC.VerifyLoansSeriesExisitsorNot(Convert.ToString(GVLockerType.GetRowCellValue(GVLockerType.FocusedRowHandle, "Se")), Convert.ToString(GVLockerType.GetRowCellValue(GVLockerType.FocusedRowHandle, "At")));
                if (exists == false && exists1 == false)
                {
                    GVLockerType.UpdateCurrentRow();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Can't be Edit");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After the lookup editor opens on "At", reloads its items for TransType. The current code
        /// is used as the selected id only when the editor already has a value. For example, an
        /// empty cell gives strID "-1", and a null EditValue sends "-1" whatever strID holds.
        /// </summary>
        private void GVLockerType_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "At" && view.ActiveEditor is LookUpEdit)
            {
                string strID;

                strID = (string)(view.GetFocusedRowCellValue("At") == null || view.GetFocusedRowCellValue("At") == DBNull.Value ? "-1" : view.GetFocusedRowCellValue("At"));

                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1319, (LookUpEdit)view.ActiveEditor, TransType, strID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1319, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// Gives each new row today's date and "-1" as the placeholder code before the user types
        /// anything.
        /// </summary>
        private void GVLockerType_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["we"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["Bra"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["At"], "-1");
        }

        /// <summary>
        /// Handles two shortcuts: Shift+Delete deletes the row with a usage check, and Ctrl+N opens
        /// a master-entry dialog.
        /// </summary>
        private void GCLockerType_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as GridControl).FocusedView as GridView;

            if (e.KeyData == (Keys.Shift | Keys.Delete))
            {
                // The usage check runs only when both type and series are filled in; a row missing
                // either is deleted at once.
                if (view.GetRowCellValue(view.FocusedRowHandle, "At") != null && System.Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "At")) != string.Empty
                    && view.GetRowCellValue(view.FocusedRowHandle, "Se") != null && System.Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Se")) != string.Empty)
                {
                    Boolean exists = false;
                    Boolean exists1 = false;

                    exists = objTC.VerifyDepositSeriesExisitsorNot(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Se")), Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "At")));
                    exists1 = objTC.VerifyLoansSeriesExisitsorNot(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Se")), Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "At")));


                    if (!exists && !exists1)
                    {
                        view.DeleteSelectedRows();
                        e.Handled = true;
                    }
                    else
                    {
                        // A row that is in use stays, and e.Handled stays false, so the grid still
                        // processes the key itself.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Can't be deleted");
                        return;
                    }
                }
                else
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }

            // Only columns with a non-empty Tag qualify, which here is the "At" column with
            // 140021.
            if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !(string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString())))
            {
                // The handler is detached while the modal dialog is open and reattached
                // afterwards, so one subscription remains. Removing with a new delegate instance
                // works because delegates compare by target and method.
                GCLockerType.ProcessGridKey -= new KeyEventHandler(GCLockerType_ProcessGridKey);
                newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                newMst.ShowDialog();
                e.Handled = true;
                GCLockerType.ProcessGridKey += new KeyEventHandler(GCLockerType_ProcessGridKey);
            }

        }
         
        
        
        /// <summary>
        /// Creates a new empty table with one column per grid column, named by FieldName. "we" is
        /// typed DateTime and the others keep the default string type. Each call replaces the
        /// DataSource, so any rows shown before are dropped.
        /// </summary>
        private void RetrieveLovkerTypeGridseries()
        {
            dt = new DataTable("gridlseries");
            for (int i = 0; i < this.objAllotmentCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = this.objAllotmentCol[i].FieldName;
                if (this.objAllotmentCol[i].FieldName == "we")
                {
                    col.DataType = typeof(DateTime);
                }
                dt.Columns.Add(col);
            }

            GCLockerType.DataSource = dt;
        }


        /// <summary>
        /// Opens a new folder dialog, stored in ofd, and writes the full path of the chosen folder
        /// into txtPhotoPath only when the user clicks OK. If an exception occurs, the text box
        /// keeps its previous text.
        /// </summary>
        private void btnBrowsePhotoPath_Click(object sender, EventArgs e)
        {

            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtPhotoPath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Same pattern as the photo path, targeting txtSignaturePath.
        /// </summary>
        private void btnBrowseSignaturePath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtSignaturePath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Same pattern, targeting txtVehicleImagePath.
        /// </summary>
        private void btnBrowseVehicleImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtVehicleImagePath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Same pattern, targeting txtInsuranceIamgePath.
        /// </summary>
        private void btnBrowseInsurenceImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtInsuranceIamgePath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Same pattern, targeting txtGuarantorsImagePath.
        /// </summary>
        private void btnBrowseGuarantorImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtGuarantorsImagePath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Same pattern, targeting txtAddPrintFormatPath.
        /// </summary>
        private void btnBrowsePrintFormatPath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtAddPrintFormatPath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same pattern, targeting txtOrnamentPath.
        /// </summary>
        private void btnBrowseOrnamentPath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtOrnamentPath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same pattern, targeting txtDocumentPath.
        /// </summary>
        private void btnBrowseDocumentPath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtDocumentPath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same pattern, targeting txtPropertypath.
        /// </summary>
        private void btnBrowsePropertyPath_Click(object sender, EventArgs e)
        {
            try
            {
                ofd = new FolderBrowserDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtPropertypath.Text = Path.GetFullPath(ofd.SelectedPath);
                }

            }
            catch (Exception ex)
            {
            }
        }






        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose (disposing
        /// true), then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
