/*
 * Handles keyboard shortcuts on two invoice grids, changes how a grid's filter text is displayed,
 * and locks parts of the form for editing. Both key handlers follow the same flow while IsDelete
 * is false. Shift+Delete removes the selected rows and recalculates the totals. Ctrl+N on a column
 * with a non-empty Tag opens FrmNewMaster modally for that Tag, refreshes the grid's data, and
 * reloads the open account lookup editor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entities;
using Microsoft.CSharp;
using System;
using System.Windows.Forms;
using System.Runtime;
using DevExpress.XtraGrid.Views.Base;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region User Defined Functions

        private void GridCD_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // While IsDelete is true, neither shortcut has any effect.
            if (IsDelete == false)
            {

                GridControl grid = sender as GridControl;
                // The focused view, not a fixed view, receives the action, so the shortcut works
                // in whichever view has focus.
                GridView view = grid.FocusedView as GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    view.DeleteSelectedRows();
                    // Totals are recalculated straight after the deletion so the summary matches
                    // the rows that remain.
                    CalSummaryDetails();
                    e.Handled = true;
                }
                // The column's Tag is passed to FrmNewMaster to choose which master to create, so
                // a column whose Tag is null or empty ignores Ctrl+N.
                if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal dialog and the refresh run, and is
                    // reattached after e.Handled is set, so it cannot run again for this grid in
                    // the meantime.
                    grid.ProcessGridKey -= GridCD_ProcessGridKey;
                    FrmMainForm.objFrmNewMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    FrmMainForm.objFrmNewMaster.ShowDialog();
                    // The grid's lookup sources are reloaded so a master just created in the
                    // dialog can be chosen.
                    RefreshCDGridInfo();
                    try
                    {
                        // The editor is reloaded only for Tag "100001" on the AC column when its
                        // active editor is a LookUpEdit; other columns rely on the grid refresh
                        // alone.
                        if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "AC" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                        {
                            // An editor that holds a value is reloaded with the plain overload,
                            // while an empty editor also receives "-1".
                            if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                                objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, ((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor), TransType);
                            else
                                objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, ((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor), TransType, "-1");

                            objTC.HideMasterLookUpEditColumns(((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor));
                        }
                    }
                    catch (Exception) { }
                    // Any exception during the editor reload is swallowed, so the key is still
                    // marked handled and the handler is reattached.
                    e.Handled = true;
                    grid.ProcessGridKey += GridCD_ProcessGridKey;
                }

            }
        }

        /// <summary>
        /// Works like the CD grid handler, but refreshes through RefreshPaymentsGridInfo and
        /// reloads the editor only for the AcP column.
        /// </summary>
        private void GridPayments_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (IsDelete == false)
            {
                GridControl grid = sender as GridControl;
                GridView view = grid.FocusedView as GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    view.DeleteSelectedRows();
                    CalSummaryDetails();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    grid.ProcessGridKey -= GridPayments_ProcessGridKey;
                    FrmMainForm.objFrmNewMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    FrmMainForm.objFrmNewMaster.ShowDialog();
                    RefreshPaymentsGridInfo();
                    try
                    {
                        if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "AcP" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                        {
                            if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                                objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, ((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor), TransType);
                            else
                                objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, ((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor), TransType, "-1");

                            objTC.HideMasterLookUpEditColumns(((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor));
                        }
                    }
                    catch (Exception) { }
                    e.Handled = true;
                    grid.ProcessGridKey += GridPayments_ProcessGridKey;
                }
            }
        }

        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            // The filter text is changed only when the Status of entry 120022 in
            // FrmMainForm.lstFCDEnt is false.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120022).Status)
            {
                // An empty filter text is left as it is, so an empty pair of quotes is never
                // shown.
                if (e.FilterText != string.Empty)
                {
                    string str = e.FilterText;
                    // For example, a filter text of Amount > 5 becomes "Amount > 5", wrapped in
                    // literal double quotes.
                    e.FilterText = "\"" + str + "\"";
                }
            }
        }


        /// <summary>
        /// Turns off the tax type and location editors and makes the item, pricing and discount
        /// columns read-only. Nothing in this method turns them back on, so restoring editing must
        /// be done elsewhere.
        /// </summary>
        public void AgstInvoiceEnabledFalse()
        {
            this.LUETaxType.Enabled = false;
            this.LUELocation.Enabled = false;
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
