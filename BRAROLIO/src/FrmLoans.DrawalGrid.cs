/*
 * Validates two date fields on a loan form, builds the editable drawal grid and shows or hides the
 * gridMSR grid depending on the selected security. Each date field's EditValueChanged handler
 * raises a change flag only while check is false. The matching Leave handler runs its check once
 * and clears the flag, so validation happens when an edited field is left rather than on every
 * keystroke. CreateLoanDrawalGrid sets up the column objects, wires the view events and calls
 * RetriveLoanDrawalGridColumns, which builds and binds a DataTable whose column names mirror the
 * grid field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        private void deMeetingDate_EditValueChanged(object sender, EventArgs e)
        {
            // The flag is only raised while check is false, so values set while check is true
            // never lead to the leave-time validation.
            if (check == false && MeetingDateChange == false)
            {
                this.MeetingDateChange = true;
            }
        }

        private void deMeetingDate_Leave(object sender, EventArgs e)
        {
            if (MeetingDateChange == true)
            {
                // The flag is cleared before checking, so leaving the field again without a new
                // change skips the check.
                this.MeetingDateChange = false;
                // Only the date parts are compared. For example, a meeting date of the 10th
                // against a deDate of the 5th fails, and the meeting date is reset to deDate's
                // value.
                if (this.deMeetingDate.DateTime.Date > this.deDate.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Meeting Date");
                    this.deMeetingDate.EditValue = this.deDate.DateTime;
                }
            }           
        }

        private void deDeclarationDate_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false && DeclarationDateChange == false)
            {
                this.DeclarationDateChange = true;
            }
        }

        private void deDeclarationDate_Leave(object sender, EventArgs e)
        {
            if (DeclarationDateChange == true)
            {
                this.DeclarationDateChange = false;
                // The outcome rests on DateValidation against deLoanDate. Its label text is used
                // in the message so the wording follows the on-screen caption.
                if (!DateValidation(deDeclarationDate, deLoanDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter valid " + this.lblDeclarationDate.Text);
                    // Focus returns to the field, but the flag is already cleared, so leaving it
                    // unchanged does not repeat the message.
                    this.deDeclarationDate.Focus();
                    return;
                }
            }
        }
        private void txtDrawalNo_Leave(object sender, EventArgs e)
        {
            this.deMeetingDate.Focus();
        }
        private void gbMortigageDetails_Paint(object sender, PaintEventArgs e)
        {

        }
        #region Loan Drawal Grid Creation
        /// <summary>
        /// Must run before the grid is used, because the handlers below look up columns by field
        /// name and read the bound DataTable.
        /// </summary>
        private void CreateLoanDrawalGrid()
        {
            #region Drawal_Grid_Editing
            DrawalNo.Caption = "Drawal No*";
            DrawalNo.Name = "Drawal No*";

            // The field names DNO, D, DAmt, C and RowId are the keys the handlers here use for
            // lookups and become the DataTable column names, so renaming one means changing those
            // string lookups too.
            DrawalNo.FieldName = "DNO";
            DrawalNo.Visible = true;
            DrawalNo.ColumnEdit = this.RepDrawalNo;
            DrawalNo.Width = 120;           

            DrawalDate.Caption = "Date*";
            DrawalDate.Name = "Date*";
            
            DrawalDate.FieldName = "D";
            DrawalDate.Visible = true;
            DrawalDate.ColumnEdit = this.RepDrawalDate;
            DrawalDate.Width = 125;

            DrawalAmount.Caption = "Drawal Amount*";
            DrawalAmount.Name = "Drawal Amount*";

            DrawalAmount.FieldName = "DAmt";
            DrawalAmount.Visible = true;
            DrawalAmount.ColumnEdit = this.RepDrawalAmount;
            DrawalAmount.Width = 120;

            DrawalComment.Caption = "Comment";
            DrawalComment.Name = "Comment";

            DrawalComment.FieldName = "C";
            DrawalComment.Visible = true;
            DrawalComment.ColumnEdit = this.RepDrawalComment;
            DrawalComment.Width = 140;

            // The hidden RowId column receives a new Guid string for each added row in
            // GVDrawal_InitNewRow.
            DrawalRowId.Caption = "RowID";
            DrawalRowId.FieldName = "RowId";
            DrawalRowId.Visible = false;
            DrawalRowId.ToolTip = "1";

            // The order of objDrawal sets the order of both the grid columns and the DataTable
            // columns.
            objDrawal.Add(DrawalNo);
            objDrawal.Add(DrawalDate);
            objDrawal.Add(DrawalAmount);
            objDrawal.Add(DrawalComment);
            objDrawal.Add(DrawalRowId);
            #endregion
            // With ImmediateUpdateRowPosition off, an edited row stays where it is instead of
            // moving while the user works on it.
            GVDrawal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVDrawal.OptionsFilter.AllowFilterEditor = false;
            GVDrawal.OptionsView.ShowGroupPanel = false;
            GVDrawal.OptionsView.ColumnAutoWidth = false;
            // The new-item row at the bottom is how users append drawals.
            GVDrawal.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVDrawal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVDrawal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVDrawal.OptionsCustomization.AllowSort = false;
            GVDrawal.OptionsCustomization.AllowColumnMoving = false;
            GVDrawal.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 11F);
            GVDrawal.Columns.AddRange(objDrawal.ToArray());
            GCDrawal.ProcessGridKey += new KeyEventHandler(GCDrawal_ProcessGridKey);
            GVDrawal.InitNewRow += new InitNewRowEventHandler(GVDrawal_InitNewRow);
            GVDrawal.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GVDrawal_CustomDrawRowIndicator);
            // The invalid-row handler is the one also named for the additional-accounts grid.
            GVDrawal.InvalidRowException += new InvalidRowExceptionEventHandler(GVAdditionalAccounts_InvalidRowException);
            GVDrawal.ShowingEditor += new System.ComponentModel.CancelEventHandler(GVDrawal_ShowingEditor);
            GVDrawal.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(GVDrawal_RowCellDefaultAlignment);
            GVDrawal.ValidateRow += new ValidateRowEventHandler(GVDrawal_ValidateRow);
            GVDrawal.IndicatorWidth = 40;
            // Called after objDrawal is filled, because it creates one DataTable column per entry.
            RetriveLoanDrawalGridColumns();
            GVDrawal.BestFitColumns();
            objTC.SetGridFont(GVDrawal, new System.Drawing.Font("Palatino Linotype", 11F));
            // Date format and decimal rounding are applied to the repository editors after the
            // table is bound.
            objTC.GetUserDateFormatForGrid(RepDrawalDate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepDrawalAmount);
        }
        private void GVDrawal_ValidateRow(object sender, ValidateRowEventArgs e)
        { 
            GridView view = sender as GridView;
            GridColumn colTrnNo = view.Columns["DNO"];
            // The check applies once the bound table holds at least one row, or to the row being added.
            if ((this.GCDrawal.DataSource as DataTable).Rows.Count >= 1 || view.IsNewItemRow(e.RowHandle))
            {
                // The drawal number is read from the focused row, and DBNull becomes an empty
                // string.
                string TrnNo = (view.GetRowCellValue(view.FocusedRowHandle, colTrnNo) is DBNull) ?

                    string.Empty : Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, colTrnNo));
                // An empty value or the text "-1" both count as a missing drawal number, which
                // marks the DNO cell and rejects the row.
                if (string.IsNullOrEmpty(TrnNo) || TrnNo.Equals("-1"))
                {
                    view.SetColumnError(colTrnNo, "Please Enter Drawal No");
                    e.Valid = false;
                    return;
                }
                else
                {
                    // On success every column error on the row is cleared, not just the one on
                    // DNO.
                    view.ClearColumnErrors();
                    e.Valid = true;
                }
            }
        }
        private void RetriveLoanDrawalGridColumns()
        {
            // Each call replaces dtDrawal with a new, empty table and rebinds the grid to it.
            this.dtDrawal = new DataTable("Drawal");

            for (int i = 0; i < objDrawal.Count; i++)
            {
                DataColumn dc = new DataColumn();
                // Only column D is typed DateTime. The others keep the DataColumn default type of
                // string.
                if (objDrawal[i].FieldName == "D")
                {
                    dc.DataType = typeof(DateTime);
                }
                dc.ColumnName = objDrawal[i].FieldName;
                this.dtDrawal.Columns.Add(dc);
            }
            this.GCDrawal.DataSource = this.dtDrawal;
        }

        private void GCDrawal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Shift+Delete removes the selected rows only while IsDelete is false. Setting Handled
            // stops the grid from also processing the key.
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }
        private void GVDrawal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;            
            // Each new row starts with a zero amount and a distinct Guid, so rows can be told
            // apart even before a drawal number is entered.
            view.SetRowCellValue(e.RowHandle, view.Columns["DAmt"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }
        private void GVDrawal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the new-item row, keep the default indicator. Data rows
            // show a 1-based number, so handle 0 displays "1".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void GVDrawal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For each of the four visible columns, UpdateCurrentRow posts the focused row before
            // the editor opens, which raises ValidateRow on that row.
            if (GVDrawal.FocusedColumn.FieldName == "DAmt")
            {
                this.GVDrawal.UpdateCurrentRow();
            }
            if (GVDrawal.FocusedColumn.FieldName == "D")
            {
                this.GVDrawal.UpdateCurrentRow();
            }
            if (GVDrawal.FocusedColumn.FieldName == "C")
            {
                this.GVDrawal.UpdateCurrentRow();
            }
            if (GVDrawal.FocusedColumn.FieldName == "DNO")
            {
                this.GVDrawal.UpdateCurrentRow();
            }
        }
        private void GVDrawal_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // Amounts are right-aligned, and every other column keeps its default alignment.
            if (e.Column.FieldName == "DAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion
        private void lueSecurity_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null value leaves gridMSR as it is. Exactly "132700001" hides the grid, and
                // any other value shows it.
                if (lueSecurity.EditValue != null)
                {
                    if (lueSecurity.EditValue.ToString() == "132700001")
                    {
                        gridMSR.Visible = false;
                    }
                    else
                    {
                        gridMSR.Visible = true;
                    }
                }
            }
            catch
            {
                // Any exception while reading the value falls back to showing gridMSR.
                gridMSR.Visible = true;
            }
        }

        /// <summary>
        /// This and the following handlers have empty bodies, so the events wired to them cause no
        /// action here.
        /// </summary>
        private void lueVehicleName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void peVImg2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tbInstallments_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
