/*
 * Handles keyboard commands for two editable grids on the asset openings form, adjusts the text of
 * a grid's filter panel, and locks the item columns. In both grid handlers, outside delete mode,
 * Shift+Delete removes the selected rows and recalculates summaries. Ctrl+N on a column whose Tag
 * holds a master code opens a modal new-master window, then refreshes that grid's lookup data. For
 * the account column with an open lookup editor, it also reloads that editor's list.
 * AgstInvoiceEnabledFalse disables the tax type and location editors and makes a fixed set of item
 * columns read-only.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Entities;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http.Headers;
using DevExpress.XtraEditors;

#endregion

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// The CD and payments handlers run the same steps and differ only in the refresh method
        /// they call and the account field they check: AC here, AcP in the payments grid.
        /// </summary>
        private void GridCD_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Both key commands are ignored while IsDelete is true, so a record opened for
            // deletion cannot be changed from the keyboard.
            if (!IsDelete)
            {
                // The grid's focused view, not a fixed view, is used, so the commands act on
                // whichever view the user is working in.
                DevExpress.XtraGrid.GridControl Grid = sender as DevExpress.XtraGrid.GridControl; DevExpress.XtraGrid.Views.Grid.GridView View = Grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    // Summaries are recalculated straight after the delete so totals match the
                    // remaining rows, and Handled stops the grid from processing the same
                    // keystroke itself.
                    View.DeleteSelectedRows(); CalSummaryDetails(); e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    // The column's Tag is the master code passed to FrmNewMaster, so Ctrl+N does
                    // nothing on columns whose Tag is null or empty.
                    if (View.FocusedColumn.Tag != null && !string.IsNullOrEmpty(View.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is detached while the modal new-master window is open and
                        // the lookups reload, so a repeated Ctrl+N cannot reach this method again;
                        // it is attached again once the reload is done.
                        Grid.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(GridCD_ProcessGridKey);
                        FrmMainForm.objFrmNewMaster = new FrmNewMaster(View.FocusedColumn.Tag.ToString());
                        FrmMainForm.objFrmNewMaster.ShowDialog();
                        // ShowDialog blocks until the new-master window closes, so this refresh
                        // runs after any new master is saved and can place it in the grid's
                        // lookups.
                        this.RefreshCDGridInfo();
                        // Any failure while reloading the active editor is swallowed, so execution
                        // still reaches the lines that mark the key handled and attach the handler
                        // again.
                        try
                        {
                            // The active editor's list is reloaded only for master code "100001"
                            // on the AC column while a LookUpEdit is open; other columns rely on
                            // the grid refresh alone.
                            if (View.FocusedColumn.Tag.ToString() == "100001" && View.FocusedColumn.FieldName == "AC" && View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                // SrcPID is the row's current AC value as text, for example 57
                                // gives "57", and falls back to "-1" when the cell is null or
                                // DBNull.
                                string SrcPID = (View.GetFocusedRowCellValue("AC") != null && (View.GetFocusedRowCellValue("AC") != DBNull.Value)) ? View.GetFocusedRowCellValue("AC").ToString() : "-1";
                                // When the editor holds no EditValue, "-1" is passed even if the
                                // row has an AC value.
                                if (((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor).EditValue != null)
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, SrcPID);
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, "-1");
                                // Columns are hidden after the reload because loading fills the
                                // editor again.
                                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        e.Handled = true;
                        Grid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridCD_ProcessGridKey);
                    }
                }
            }
        }
        /// <summary>
        /// Payments grid counterpart, using RefreshPaymentsGridInfo and the AcP account field.
        /// </summary>
        private void GridPayments_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.GridControl Grid = sender as DevExpress.XtraGrid.GridControl; DevExpress.XtraGrid.Views.Grid.GridView View = Grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    View.DeleteSelectedRows(); CalSummaryDetails(); e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (View.FocusedColumn.Tag != null && !string.IsNullOrEmpty(View.FocusedColumn.Tag.ToString()))
                    {
                        // Detached for the same reason as in the CD handler and attached again
                        // after the reload.
                        Grid.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(GridPayments_ProcessGridKey);
                        FrmMainForm.objFrmNewMaster = new FrmNewMaster(View.FocusedColumn.Tag.ToString());
                        FrmMainForm.objFrmNewMaster.ShowDialog();
                        this.RefreshPaymentsGridInfo();
                        try
                        {
                            if (View.FocusedColumn.Tag.ToString() == "100001" && View.FocusedColumn.FieldName == "AcP" && View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                // Same rule as for AC: the row's AcP value as text, or "-1" when
                                // it is null or DBNull.
                                string SrcPID = (View.GetFocusedRowCellValue("AcP") != null && (View.GetFocusedRowCellValue("AcP") != DBNull.Value)) ? View.GetFocusedRowCellValue("AcP").ToString() : "-1";
                                if (((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor).EditValue != null)
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, SrcPID);
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, "-1");
                                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        e.Handled = true;
                        Grid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridPayments_ProcessGridKey);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the grid builds the filter text shown to the user; only the displayed text is
        /// changed here.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {

            // The quoting below applies only while the entry with Id 120022 in
            // FrmMainForm.lstFCDEnt has Status false.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120022).Status)
            {
                if (e.FilterText != string.Empty)
                {
                    string strFilterText = e.FilterText;
                    // Non-empty filter text is wrapped in double quotes, so [Amount] > 5 is
                    // displayed as "[Amount] > 5", while empty text is left unchanged.
                    e.FilterText = "\"" + strFilterText + "\"";
                }
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Disables the header editors and makes the product, batch, location, size, pricing, unit
        /// and discount columns read-only, so those values cannot be edited in the grid.
        /// </summary>
        public void AgstInvoiceEnabledFalse()
        {
            LUETaxType.Enabled = false;
            LUELocation.Enabled = false;
            barCode.OptionsColumn.ReadOnly = true;
            barCode.OptionsColumn.ReadOnly = true;
            productcol.OptionsColumn.ReadOnly = true;
            ShortNameCol.OptionsColumn.ReadOnly = true;
            DescriptionCol.OptionsColumn.ReadOnly = true;
            productbatchcol.OptionsColumn.ReadOnly = true;
            Location.OptionsColumn.ReadOnly = true;
            bincol.OptionsColumn.ReadOnly = true;
            agstNoI.OptionsColumn.ReadOnly = true;
            imei.OptionsColumn.ReadOnly = true;
            Colourcol.OptionsColumn.ReadOnly = true;
            Sizecol.OptionsColumn.ReadOnly = true;
            MRPcol.OptionsColumn.ReadOnly = true;
            lueMRPcol.OptionsColumn.ReadOnly = true;
            UOMcol.OptionsColumn.ReadOnly = true;
            AltUOMcol.OptionsColumn.ReadOnly = true;
            conversioncol.OptionsColumn.ReadOnly = true;
            Sizecol.OptionsColumn.ReadOnly = true;
            MRPcol.OptionsColumn.ReadOnly = true;
            ratecol.OptionsColumn.ReadOnly = true;
            grosscol.OptionsColumn.ReadOnly = true;
            inclusive.OptionsColumn.ReadOnly = true;
            DiscountAc.OptionsColumn.ReadOnly = true;
            discountpercentagecol.OptionsColumn.ReadOnly = true;
            discountamt.OptionsColumn.ReadOnly = true;
        }
        #endregion
    }
}
