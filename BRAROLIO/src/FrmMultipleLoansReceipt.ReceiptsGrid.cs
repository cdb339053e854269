/*
 * Keeps the receipts grid on the multiple loans receipt form consistent with the form's other
 * grids. When an account is chosen in a row, the row's INO and INDe cells are cleared and IND is
 * reset to the form date. The row's Amt is then filled with a balancing figure: the AdjAmt total
 * of gvMultipleLoanReceipts plus the Amt totals of GVDeposits and gviewCR, minus what the other
 * receipt rows already carry. Editor events decide which of INO, IND and INDe can be edited for
 * the row's account, and load the lookup and autocomplete lists. RetriveLoanReceiptsGridColumns
 * builds and binds the DataTable that all of these handlers read and write.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Linq;
using System;
using BRAROLIO;

namespace BRAROLIO
{
    partial class FrmMultipleLoansReceipt
    {
        /// <summary>
        /// Recalculates a receipt row after its Acc cell changes. Every SetRowCellValue call here
        /// is wrapped in a detach and reattach of this handler, so the handler's own writes never
        /// re-enter it.
        /// </summary>
        private void gvpayment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // While check is true, changes are ignored entirely and no cells are reset or
            // recalculated.
            if (!check)
            {
                decimal TotGLAmt = 0;
                decimal TotAmt = 0;
                decimal TotDeposits = 0;
                decimal TotAdjAmt = 0;
                decimal TotGL = 0;
                // Only a change to Acc triggers work here, so a hand edit of Amt or the other
                // cells is left exactly as typed.
                if (e.Column.FieldName == "Acc")
                {
                    // A null or DBNull account becomes "-1", the same value InitNewRow writes to
                    // mean no account.
                    string ACcode = gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != null && gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != DBNull.Value ? gViewReceipts.GetRowCellValue(e.RowHandle, "Acc").ToString() : "-1";
                    if (ACcode != null && ACcode != "-1")
                    {
                        // The handler is detached during VerifyRepeatedAccount, so any cell
                        // changes made for that row do not re-run this recalculation.
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        VerifyRepeatedAccount(e.RowHandle);
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                        objMC.GetAccountType(Convert.ToString(ACcode));
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        // INO, IND and INDe are reset whenever the account changes, so values
                        // entered for the previous account do not carry over.
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INO", "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, "IND", dateEdit.DateTime.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INDe", "");
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                    }
                    else
                    {
                        // The same reset runs when the account is cleared back to "-1", and the
                        // amount is still recalculated below.
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INO", "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, "IND", dateEdit.DateTime.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INDe", "");
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                    }
                    // Sums Amt over every receipt row except the one being edited. Null, DBNull
                    // and empty cells are skipped rather than counted as zero.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        if (i != e.RowHandle && gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                        {
                            TotAmt += Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                        }
                    }
                    // The target total is AdjAmt across all rows of gvMultipleLoanReceipts plus
                    // the two Amt totals that follow.
                    for (int i = 0; i < gvMultipleLoanReceipts.DataRowCount; i++)
                    {
                        if (gvMultipleLoanReceipts.GetRowCellValue(i, "AdjAmt") != DBNull.Value && gvMultipleLoanReceipts.GetRowCellValue(i, "AdjAmt") != null && gvMultipleLoanReceipts.GetRowCellValue(i, "AdjAmt").ToString() != string.Empty)
                        {
                            TotAdjAmt += Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjAmt"));
                        }
                    }
                    for (int i = 0; i < GVDeposits.DataRowCount; i++)
                    {
                        if (GVDeposits.GetRowCellValue(i, "Amt") != DBNull.Value && GVDeposits.GetRowCellValue(i, "Amt") != null && GVDeposits.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                        {
                            TotDeposits += Convert.ToDecimal(GVDeposits.GetRowCellValue(i, "Amt"));
                        }
                    }
                    for (int i = 0; i < gviewCR.DataRowCount; i++)
                    {
                        if (gviewCR.GetRowCellValue(i, "Amt") != DBNull.Value && gviewCR.GetRowCellValue(i, "Amt") != null && gviewCR.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                        {
                            TotGL += Convert.ToDecimal(gviewCR.GetRowCellValue(i, "Amt"));
                        }
                    }
                    // The first row takes the whole target total and ignores the other receipt
                    // rows. For example, with AdjAmt 1000, deposits 200 and gviewCR 50, row 0 gets
                    // 1250.
                    if (e.RowHandle == 0)
                    {
                        // If the total is negative, Amt is left unchanged instead of being set to
                        // a negative value.
                        if (Convert.ToDecimal(TotAdjAmt) + Convert.ToDecimal(TotDeposits) + TotGL >= 0)
                        {
                            gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                            gViewReceipts.SetRowCellValue(e.RowHandle, "Amt", Convert.ToDecimal(TotAdjAmt) + Convert.ToDecimal(TotDeposits) + TotGL);
                            gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                        }
                    }
                    else
                    {
                        // Any later row takes only the remainder. With a total of 1250 and other
                        // rows summing to 1000, the row gets 250. If the other rows sum to 1300,
                        // the result is -50, so Amt stays as it was.
                        if ((Convert.ToDecimal(TotAdjAmt) + Convert.ToDecimal(TotDeposits) + TotGL) - TotAmt >= 0)
                        {
                            TotGLAmt = (Convert.ToDecimal(TotAdjAmt) + Convert.ToDecimal(TotDeposits) + TotGL) - TotAmt;
                            gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                            gViewReceipts.SetRowCellValue(e.RowHandle, "Amt", TotGLAmt);
                            gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Tab in this editor sends an Enter keystroke instead. The Tab key itself is not
        /// marked handled.
        /// </summary>
        void RepAccNoCol11_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Tab)
            {
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        void RepAccNoCol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Tab)
            {
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Prepares the editor that has just opened, based on the focused column. The Acc value is
        /// cast with (string), so the column is expected to hold string codes.
        /// </summary>
        private void gViewReceipts_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string acccode = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                // The lookup list is loaded with the row's current account code only when the
                // editor already has a value; otherwise "-1" is passed.
                if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, acccode);
                else
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
            // Sets up suggest-and-append autocomplete on the AccNo text box, using the list
            // objTC.LoadAccountNos returns for the row's account code.
            if (view.FocusedColumn.FieldName == "AccNo")
            {
                DevExpress.XtraEditors.TextEdit editor = (sender as GridView).ActiveEditor as DevExpress.XtraEditors.TextEdit;
                if (editor != null)
                {
                    string acccode = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                    ((System.Windows.Forms.TextBox)editor.MaskBox).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    ((System.Windows.Forms.TextBox)editor.MaskBox).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                    ((System.Windows.Forms.TextBox)editor.MaskBox).AutoCompleteCustomSource = objTC.LoadAccountNos(true, true, acccode);
                }
            }
            // INO is editable only when objMC.GetAccountType returns "199000007" for the row's
            // account. For every other result, including a row with no account, it is read-only.
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)view.ActiveEditor;
                string acccode = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string accounttype = objMC.GetAccountType(acccode);
                if (accounttype != "199000007")
                {
                    editor.ReadOnly = true;
                }
                else
                {
                    editor.ReadOnly = false;
                }
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                // The DateEdit cast is unchecked, so the IND column must use a date editor.
                DevExpress.XtraEditors.DateEdit editor = (DevExpress.XtraEditors.DateEdit)view.ActiveEditor;
                string acccode = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                // When IND is not editable, the editor's value is also cleared, not just locked.
                if (objMC.GetAccountType(acccode) != "199000007")
                {
                    editor.EditValue = null;
                    editor.ReadOnly = true;
                }
                else
                {
                    // An empty IND cell falls back to the form's date, the same default used by
                    // InitNewRow and the Acc handler.
                    DateTime indte = (view.GetFocusedRowCellValue("IND") != null && view.GetFocusedRowCellValue("IND") != DBNull.Value) ? Convert.ToDateTime(view.GetFocusedRowCellValue("IND")) : this.dateEdit.DateTime.Date;
                    editor.DateTime = indte;
                    editor.ReadOnly = false;
                }
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)view.ActiveEditor;
                string acccode = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                // INDe follows the same account-type rule as INO and IND.
                if (objMC.GetAccountType(acccode) != "199000007")
                    editor.ReadOnly = true;
                else
                    editor.ReadOnly = false;
            }
        }

        /// <summary>
        /// Fills defaults for a new receipt row: IND from the form date, Acc "-1", Amt 0, and a new
        /// GUID string as RowId so every row has its own identifier.
        /// </summary>
        private void GViewReceipts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            decimal Amt = 0;
            for (int i = 0; i < this.gViewReceipts.DataRowCount; i++)
            {
                if (this.gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && this.gViewReceipts.GetRowCellValue(i, "Amt") != null && this.gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                  Amt+= Convert.ToDecimal(this.gViewReceipts.GetRowCellValue(i, "Amt"));
            }
            view.SetRowCellValue(e.RowHandle, view.Columns["IND"], this.dateEdit.EditValue);
            view.SetRowCellValue(e.RowHandle, view.Columns["Acc"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Before an editor opens on any of these columns, the pending edits of the current row are
        /// posted to the data source.
        /// </summary>
        void GViewReceipts_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gViewReceipts.FocusedColumn.FieldName == "AccNo")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Acc")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Amt")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                gViewReceipts.UpdateCurrentRow();
            }
        }

        private void GViewReceipts_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                // Amount cells are right-aligned; all other columns keep their default alignment.
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        private void GViewReceipts_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Invalid rows raise no message and are not otherwise handled by the grid.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void GViewReceipts_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles below zero, such as the new-item row, keep their default indicator text.
            // Data rows show a 1-based number, so handle 0 displays "1".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        
        /// <summary>
        /// While IsDelete is true, neither Delete nor Ctrl+N is handled here, and the keys go on to
        /// the grid's normal processing.
        /// </summary>
        private void GridReceipts_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!IsDelete)
            {
                var grid = sender as DevExpress.XtraGrid.GridControl;
                var view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == System.Windows.Forms.Keys.Delete)
                {
                    // Delete removes all selected rows at once and marks the key handled. The
                    // receipt amounts are not recalculated at this point.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // Ctrl+N acts only on a focused column whose Tag is non-empty; that Tag text is
                // passed to FrmNewMaster.
                if (e.KeyData == (System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)
                     && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The key handler is detached while the modal dialog is open and reattached
                    // after it closes.
                    this.gridReceipts.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(this.GridReceipts_ProcessGridKey);
                    this.newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    this.newMst.ShowDialog();
                    e.Handled = true;
                    this.gridReceipts.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GridReceipts_ProcessGridKey);
                }
            }
        }

        /// <summary>
        /// Rebuilds the receipts table from the field names in objRecCol, replacing any earlier
        /// table and its rows. Only IND and Amt get explicit types (DateTime and decimal). Other
        /// columns keep the DataColumn default type, string, which is what the (string) casts of
        /// Acc elsewhere rely on.
        /// </summary>
        private void RetriveLoanReceiptsGridColumns()
        {
            dtt = new System.Data.DataTable("Receipts");
            for (int i = 0; i < objRecCol.Count; i++)
            {
                System.Data.DataColumn dtc = new System.Data.DataColumn();
                dtc.ColumnName = objRecCol[i].FieldName;
                if (objRecCol[i].FieldName == "IND")
                {
                    dtc.DataType = typeof(DateTime);
                }
                else if (objRecCol[i].FieldName == "Amt")
                {
                    dtc.DataType = typeof(decimal);
                }
                dtt.Columns.Add(dtc);
            }
            // Binding replaces the grid's data. The Amt summary added next assumes the view
            // exposes a column named Amt, so objRecCol must include that field.
            gridReceipts.DataSource = dtt;
            gViewReceipts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }
    }
}
