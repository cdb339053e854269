/*
 * Drives the receipt entry grid `gviewCR`: it commits pending edits before an editor opens, fills
 * lookup editors once they appear, seeds defaults into new rows and adjusts display.
 * `ShowingEditor` runs before `ShownEditor`, so `UpdateCurrentRow` posts pending cell edits before
 * the lookup loaders read the row's `AI`, `C` or `AB` values. Account lookups for `ANo` depend on
 * the row's `AI` value and on account details fetched through `objMC`. The other lookups are
 * filled from tables of `dsDbData` chosen by `TransType`. `InitNewRow` writes its defaults with
 * the `CellValueChanged` handler detached, so those writes do not run that handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmSReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs after the grid has created the cell editor, so `ActiveEditor` is the real control
        /// that each branch fills according to the focused column.
        /// </summary>
        private void GviewCR_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.FocusedColumn.FieldName == "ANo")
            {
                SearchLookUpEdit sle;
                sle = (sender as GridView).ActiveEditor as SearchLookUpEdit;
                // An empty `AI` cell (null or DBNull) becomes "-1", the same placeholder
                // `InitNewRow` puts in `AI`. The cast expects a string in that cell.
                var memberNo = view.GetFocusedRowCellValue("AI") == null || view.GetFocusedRowCellValue("AI") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("AI");
                if (sle != null)
                {
                    objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
                    objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(memberNo);
                    objC10001_AccountLimitDetailsEntity = new C10001_AccountLimitDetailsEntity();
                    objC10001_AccountLimitDetailsEntity = objMC.RetriveAccountLimitDetails(memberNo);
                    // Account details are filtered to the member only when the type details show
                    // Loan or Deposit or the limit details show SubLedger. Either lookup may
                    // return null, and a null result counts as false. Otherwise the full
                    // unfiltered account list is loaded.
                    if ((objC13001_AccountTypeDetailsEntitty != null && (objC13001_AccountTypeDetailsEntitty.Loan == true || objC13001_AccountTypeDetailsEntitty.Deposit == true)) || (objC10001_AccountLimitDetailsEntity != null && objC10001_AccountLimitDetailsEntity.SubLedger == true))
                    {
                        objTC.LoadAccountDetailsGridWithMemberNoNew(sle, memberNo);
                    }
                    else
                    {
                        objTC.LoadAccountDetailsGridWithMemberNoNew(sle);
                    }
                }
            }
            if (view.FocusedColumn.FieldName == "AI")
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    var MemNo = view.GetFocusedRowCellValue("AI") == null || view.GetFocusedRowCellValue("AI") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("AI");
                    if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                    {
                        // `TransType` picks the source table: "230008" and "230009" read
                        // `Tables[17]`, while "230010" and "230011" read `Tables[16]`. For any
                        // other type nothing is loaded, yet the columns below are still hidden.
                        if (this.TransType == "230008" || this.TransType == "230009")
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1001, ((LookUpEdit)view.ActiveEditor), this.TransType, MemNo);
                        }
                        if (this.TransType == "230010" || this.TransType == "230011")
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[16], 1001, ((LookUpEdit)view.ActiveEditor), this.TransType, MemNo);
                        }
                    }
                    else
                    {
                        // With no value in the editor, "-1" is passed instead of the cell's value.
                        if (this.TransType == "230008" || this.TransType == "230009")
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1001, ((LookUpEdit)view.ActiveEditor), this.TransType, "-1");
                        }
                        if (this.TransType == "230010" || this.TransType == "230011")
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[16], 1001, ((LookUpEdit)view.ActiveEditor), this.TransType, "-1");
                        }
                    }
                    objTC.HideMasterLookUpEditColumns(((LookUpEdit)view.ActiveEditor));
                }
            }
            if (view.FocusedColumn.FieldName == "C")
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    // Same pattern as `AI`: the current cell value is handed to the loader, and an
                    // empty cell or an empty editor falls back to "-1".
                    var CurrencyId = view.GetFocusedRowCellValue("C") == null || view.GetFocusedRowCellValue("C") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("C");
                    if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                    {
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, ((LookUpEdit)view.ActiveEditor), TransType, CurrencyId);
                    }
                    else
                    {
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                }
            }
            if (view.FocusedColumn.FieldName == "AB")
            {
                // The `AB` editor is filled only while the `lstFCDEnt` entry with Id 100018 has
                // `Status` true. Otherwise the editor keeps whatever items it already had.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status == true)
                {
                    if (view.ActiveEditor is LookUpEdit)
                    {
                        var EmployeeId = view.GetFocusedRowCellValue("AB") == null || view.GetFocusedRowCellValue("AB") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("AB");
                        if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, ((LookUpEdit)view.ActiveEditor), TransType, EmployeeId);
                        }
                        else
                        {
                            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, ((LookUpEdit)view.ActiveEditor), TransType, "-1");
                        }
                        objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                    }
                }
            }
        }
        private void GviewCR_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Right-aligns the two numeric columns `Bal` and `Amt`. Every other column keeps the
            // default alignment.
            if (e.Column.FieldName == "Bal" || e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// Each listed column commits the current row before its editor opens. `ShownEditor` and
        /// the lookup loaders then read the posted cell values rather than stale ones. Columns not
        /// listed open without this commit.
        /// </summary>
        private void GviewCR_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewCR.FocusedColumn.FieldName == "AI")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "ANo")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "C")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "Amt")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "Bal")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "INo")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "ID")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "IDetails")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "Narr")
            {
                gviewCR.UpdateCurrentRow();
            }
            if (gviewCR.FocusedColumn.FieldName == "AB")
            {
                gviewCR.UpdateCurrentRow();
            }
        }

        private void GviewCR_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView cv = sender as ColumnView;
            // Unhooked first so that the default writes below do not run
            // `gviewCR_CellValueChanged`. It is reattached at the end.
            gviewCR.CellValueChanged -= gviewCR_CellValueChanged;
            // The explicit decimal casts keep `Bal` and `Amt` typed as decimal rather than boxed
            // int.
            cv.SetRowCellValue(e.RowHandle, cv.Columns["Bal"], (decimal)0);
            cv.SetRowCellValue(e.RowHandle, cv.Columns["Amt"], (decimal)0);
            // Gives each new row a fresh GUID string in `RowId`.
            cv.SetRowCellValue(e.RowHandle, cv.Columns["RowId"], System.Guid.NewGuid().ToString());
            // Instrument name, date and details are copied from the header controls. `ID` keeps
            // only the date part, so 14:30 on a given day is stored as that day at midnight.
            cv.SetRowCellValue(e.RowHandle, cv.Columns["INo"], txtInstrumentName.Text);
            cv.SetRowCellValue(e.RowHandle, cv.Columns["ID"], dateEdit1.DateTime.Date);
            cv.SetRowCellValue(e.RowHandle, cv.Columns["IDetails"], txtInstrumentDetails.Text);
            // "-1" is the empty placeholder for `AI`, `C` and `AB`. `ShownEditor` uses the same
            // value when these cells are blank.
            cv.SetRowCellValue(e.RowHandle, cv.Columns["AI"], "-1");
            cv.SetRowCellValue(e.RowHandle, cv.Columns["C"], "-1");
            cv.SetRowCellValue(e.RowHandle, cv.Columns["AB"], "-1");
            gviewCR.CellValueChanged += gviewCR_CellValueChanged;
        }


        private void gviewCR_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void gviewCR_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Handles below zero belong to the new item row and to group rows, so only data rows
            // are numbered. Numbering starts at 1, so handle 0 shows "1" and handle 4 shows "5".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gviewCR_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // `NoAction` stops the grid from showing its default error dialog when a row fails
            // validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        private void gviewCR_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }
    }
}
