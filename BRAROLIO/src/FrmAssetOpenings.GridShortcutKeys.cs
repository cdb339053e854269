/*
 * Handles keyboard shortcuts on the asset-opening detail grid, routing each key combination to a
 * row action or a popup form. Shift+Delete removes rows and recalculates totals. F12 and F10 show
 * MRP choices for the focused product, and F10 can write the chosen values back into the row.
 * Ctrl+N, F3 and F4 open a master-creation form and then reload the focused column's lookup.
 * Ctrl+U opens a master for editing, and Ctrl+O opens opening-stock creation. While those dialogs
 * and reloads run, the handler detaches itself from the grid's ProcessGridKey event and reattaches
 * afterwards.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Resources;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Transactions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;





namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key handler for the grid control. Each shortcut is tested with a separate if, but
        /// KeyData holds only one combination, so at most one branch runs per key press. Only
        /// Shift+Delete and the Ctrl+N/F3/F4 branch (when the column has a Tag) set e.Handled.
        /// Other keys are still passed on to the grid's default processing.
        /// </summary>
        private void GridInvoice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // While the form-level flag check is true, every shortcut is ignored.
            if (!check)
            {
                // sender is the GridControl that raised the event; its focused view is the one
                // whose rows and columns are read below.
                GridControl GridInvoice1 = (sender as GridControl);
                // The direct cast needs the focused view to be a GridView; any other view type
                // throws InvalidCastException here.
                GridView GridInvoice = (GridView)GridInvoice1.FocusedView;
                // Deletes every selected row, not only the focused one.
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    GridInvoice.DeleteSelectedRows();
                    // Totals depend on the remaining rows, so they are recalculated right after
                    // the delete.
                    CalSummaryDetails();
                    e.Handled = true;
                }
                // F12 only shows the MRP list for the product. Nothing is written back to the row.
                if (e.KeyData == (Keys.F12))
                {
                    // Works only when the PI or rate column is focused.
                    if (GridInvoice.FocusedColumn.FieldName.ToString() == "PI" || GridInvoice.FocusedColumn.FieldName.ToString() == "rate")
                    {
                        string ProductId = "-1";
                        // A null or DBNull PI cell means no product is chosen yet, so "-1" is used
                        // and no form opens.
                        if (GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value)
                            ProductId = GridInvoice.GetFocusedRowCellValue("PI").ToString();
                        else
                            ProductId = "-1";
                        if (ProductId != "-1")
                        {
                            // The constructor gets only the product id, with two empty strings for
                            // its other arguments.
                            FrmMultipleMRPs objFrmMultipleMRPs = new FrmMultipleMRPs(ProductId, "", "");
                            objFrmMultipleMRPs.ShowDialog();
                        }
                    }
                }
                // F10 lets the user pick an MRP, and can set its batch, location and bin, then
                // copies the choices into the focused row.
                if (e.KeyData == (Keys.F10))
                {
                    // Runs only for transaction types 250001, 250002 and 250004.
                    if (TransType == "250001" ||
                        TransType == "250002" ||
                        TransType == "250004")
                    {
                        if (GridInvoice.FocusedColumn.FieldName.ToString() == "PI")
                        {
                            // Same null/DBNull-to-"-1" rule as the F12 branch, written as one
                            // conditional expression.
                            string ProductId = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                            if (ProductId != "-1")
                            {
                                // MRP choice must be turned on through FromMRP or FromMarginMRP.
                                // Each feature id must exist in lstFCDEnt, because Find's result
                                // is dereferenced without a null check.
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(Common.FeatureConfigaration.FromMRP)).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(Common.FeatureConfigaration.FromMarginMRP)).Status)
                                {
                                    // The popup is used only when EditMRP is off, meaning the MRP
                                    // is picked from stock and not typed in.
                                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(Common.FeatureConfigaration.EditMRP)).Status)
                                    {
                                        DataTable dt = new DataTable();
                                        // Reads PI through the form's gviewInvoice using the
                                        // focused view's row handle. It asks for MRPs available on
                                        // the document date, passing TransId and IsUpdate along.
                                        dt = objTC.GetAvailableMRP(Convert.ToString(gviewInvoice.GetRowCellValue(GridInvoice.FocusedRowHandle, "PI")), dateEdit.DateTime, TransId, IsUpdate);
                                        // An empty table opens nothing and leaves the row
                                        // unchanged. Any positive count, including one, takes this
                                        // branch and shows the selection dialog.
                                        if (dt.Rows.Count > 0)
                                        {

                                            // This overload of the form is built from the
                                            // available-MRP table rather than from a product id.
                                            FrmMultipleMRPs objFrmMultipleMRPs = new FrmMultipleMRPs(dt);
                                            objFrmMultipleMRPs.ShowDialog();
                                            // Status false means the user closed the dialog
                                            // without choosing, so the row is left as it was.
                                            if (objFrmMultipleMRPs.Status)
                                            {
                                                // Type 250004 also takes the alternate unit from the
                                                // choice. The other two types set only MRP.
                                                if (TransType == "250004")
                                                {
                                                    // MRP is stored as text with two decimals, e.g. 12.5
                                                    // becomes "12.50".
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "MRP", objFrmMultipleMRPs.MRP.ToString("0.00"));
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "AltUOM", objFrmMultipleMRPs.AUOM);
                                                }
                                                else
                                                {
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "MRP", objFrmMultipleMRPs.MRP.ToString("0.00"));

                                                }
                                                // Quantity is reset to zero after a new MRP is
                                                // chosen, so the user enters it again for that MRP.
                                                gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "Qty", decimal.Zero);
                                                // Rate follows the chosen MRP only when both
                                                // SalesRateinv and LinktoMRPBasedonCalcbyProduct are
                                                // on. Otherwise rate keeps its earlier value.
                                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(Common.FeatureConfigaration.SalesRateinv)).Status)
                                                {
                                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(Common.FeatureConfigaration.LinktoMRPBasedonCalcbyProduct)).Status)
                                                    {
                                                        gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "rate", objFrmMultipleMRPs.MRP.ToString("0.00"));
                                                    }
                                                }
                                                // Batch, location and bin are each copied only when
                                                // the dialog returned a non-empty value. Blank
                                                // values leave the existing cell untouched.
                                                if (objFrmMultipleMRPs.Batch != null && objFrmMultipleMRPs.Batch != String.Empty)
                                                {
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "PB", objFrmMultipleMRPs.Batch.ToString());
                                                }
                                                if (objFrmMultipleMRPs.Location != null && objFrmMultipleMRPs.Location != String.Empty)
                                                {
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "Loc", objFrmMultipleMRPs.Location.ToString());
                                                }
                                                if (objFrmMultipleMRPs.Bin != null && objFrmMultipleMRPs.Bin != String.Empty)
                                                {
                                                    // The bin repository items are reloaded for this
                                                    // transaction type before B is assigned, so the
                                                    // lookup's list is refreshed first.
                                                    objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Bin),
                                                        repBincol, TransType);
                                                    gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "B", objFrmMultipleMRPs.Bin.ToString());
                                                }
                                            }

                                        }
                                        else if (dt.Rows.Count == 1)
                                        {
                                            // Both branches write the first row's MRP unformatted,
                                            // unlike the "0.00" text used after the dialog.
                                            if (TransType == "250004")
                                            {
                                                gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "MRP", dt.Rows[0]["MRP"]);

                                            }
                                            else
                                            {
                                                gviewInvoice.SetRowCellValue(GridInvoice.FocusedRowHandle, "MRP", dt.Rows[0]["MRP"]);


                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ctrl+N, F3 and F4 open a master-creation form for the focused column and then
                // reload that column's lookup.
                if (e.KeyData == (Keys.Control | Keys.N) || e.KeyData == (Keys.F3) || e.KeyData == Keys.F4)
                {
                    // Only columns with a non-empty Tag take part. The Tag holds a master-type
                    // code such as "130003" or "130005".
                    if (GridInvoice.FocusedColumn.Tag != null && !string.IsNullOrEmpty(GridInvoice.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is detached while the dialogs and reloads below run, so grid
                        // key events raised during that time do not re-enter this method. It is
                        // reattached at the end of the branch.
                        GridInvoice1.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                        // F3 on a "130003" column opens the form for the column's own master type,
                        // with no product passed.
                        if (e.KeyData == Keys.F3 && GridInvoice.FocusedColumn.Tag.ToString() == "130003")
                        {
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(GridInvoice.FocusedColumn.Tag.ToString());
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            this.RefreshGridInfo();
                        }
                        else if (e.KeyData == Keys.F4 && GridInvoice.FocusedColumn.Tag.ToString() == "130003")
                        {
                            // F4 on a "130003" column opens master type "130004" for the focused
                            // row's product.
                            string productID = "-1";
                            // Any failure while reading PI falls back to "-1", which the form
                            // receives as its product argument.
                            try
                            {
                                productID = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                            }
                            catch (Exception ex)
                            {
                                productID = "-1";
                            }

                            FrmMainForm.objFrmNewMaster = new FrmNewMaster("130004", productID, "", "", "", "");
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            this.RefreshGridInfo();
                        }
                        else if (e.KeyData == Keys.F4 && GridInvoice.FocusedColumn.Tag.ToString() == "130004")
                        {
                            // F4 on a "130004" column opens the same "130004" form with the row's
                            // product, as the previous branch does.
                            string productID = "-1";
                            try
                            {
                                productID = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                            }
                            catch (Exception ex)
                            {
                                productID = "-1";
                            }

                            FrmMainForm.objFrmNewMaster = new FrmNewMaster("130004", productID, "", "", "", "");
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            this.RefreshGridInfo();
                        }
                        else
                        {
                            // Every other case, including any Ctrl+N and F3/F4 on other tags,
                            // opens the form for the column's Tag alone.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(GridInvoice.FocusedColumn.Tag.ToString());
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            this.RefreshGridInfo();
                        }


                        // Exceptions while reloading the lookups are swallowed. e.Handled is still
                        // set and the handler is still reattached after this block.
                        try
                        {
                            // For product columns, the shared product repository is reloaded
                            // first, so a newly created product appears in the list.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130003")
                            {
                                objTC.LoadAllAssetsProductDetailsGrid(repProductcol, TransType);
                                // If a product cell editor is open, it is reloaded with the row's
                                // current PI in both branches of the EditValue test. An empty cell
                                // passes "-1".
                                if (GridInvoice.ActiveEditor is SearchLookUpEdit)
                                {
                                    string productID = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                                    if (((SearchLookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                    {
                                        objTC.LoadAllAssetsProductDetailsGrid(((SearchLookUpEdit)GridInvoice.ActiveEditor), productID);
                                    }
                                    else
                                        objTC.LoadAllAssetsProductDetailsGrid(((SearchLookUpEdit)GridInvoice.ActiveEditor), productID);

                                }
                            }
                            // Location column: the open lookup is reloaded from the Locations
                            // master, keeping the row's current id. When the editor's EditValue is
                            // null, "-1" is passed instead.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130001" && GridInvoice.FocusedColumn.FieldName == "Loc" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Locid = GridInvoice.GetFocusedRowCellValue("Loc") != null && GridInvoice.GetFocusedRowCellValue("Loc") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("Loc").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    // HideMasterLookUpEditColumns, written at the end of the else
                                    // line, is outside the else and runs after either load call.
                                    // The same layout repeats for the colour, size, UOM, bin,
                                    // Disac and CAC blocks.
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Locations), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Locid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Locations), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // IMEI column: same reload pattern against the IMEI master, here with
                            // the column-hiding call on its own line.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130009" && GridInvoice.FocusedColumn.FieldName == "IMEI" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Unitid = GridInvoice.GetFocusedRowCellValue("IMEI") != null && GridInvoice.GetFocusedRowCellValue("IMEI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("IMEI").ToString() : "-1";

                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.IMEI), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Unitid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.IMEI), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1");

                                // Runs after both load calls, so the hidden lookup columns are
                                // applied to whichever list was loaded.
                                objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));
                            }
                            // Colour column "C" uses the Color master. The id comes from the row
                            // cell and falls back to "-1" when it is empty.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130006" && GridInvoice.FocusedColumn.FieldName == "C" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Colorid = GridInvoice.GetFocusedRowCellValue("C") != null && GridInvoice.GetFocusedRowCellValue("C") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("C").ToString() : "-1";

                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Color), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Colorid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Color), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // Size column "S" uses the Size master in the same way.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130007" && GridInvoice.FocusedColumn.FieldName == "S" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Sizeid = GridInvoice.GetFocusedRowCellValue("S") != null && GridInvoice.GetFocusedRowCellValue("S") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("S").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Size), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Sizeid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Size), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // Tag "130005" is shared by the UOM, AltUOM and FUOM columns. The
                            // field name decides which cell supplies the current id, and all three
                            // load from the UOM master.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130005" && GridInvoice.FocusedColumn.FieldName == "UOM" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string UOMid = GridInvoice.GetFocusedRowCellValue("UOM") != null && GridInvoice.GetFocusedRowCellValue("UOM") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("UOM").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, UOMid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130005" && GridInvoice.FocusedColumn.FieldName == "AltUOM" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string UOMid = GridInvoice.GetFocusedRowCellValue("AltUOM") != null && GridInvoice.GetFocusedRowCellValue("AltUOM") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("AltUOM").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, UOMid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // Bin column "B" reloads from the Bin master with the row's current
                            // bin id.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130002" && GridInvoice.FocusedColumn.FieldName == "B" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Binid = GridInvoice.GetFocusedRowCellValue("B") != null && GridInvoice.GetFocusedRowCellValue("B") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("B").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Bin), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Binid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Bin), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "130005" && GridInvoice.FocusedColumn.FieldName == "FUOM" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string UOMid = GridInvoice.GetFocusedRowCellValue("FUOM") != null && GridInvoice.GetFocusedRowCellValue("FUOM") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("FUOM").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, UOMid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.UOM), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // Tag "100001" is used by both Disac and CAC. Disac loads from the
                            // general Account master list.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "100001" && GridInvoice.FocusedColumn.FieldName == "Disac" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Disacid = GridInvoice.GetFocusedRowCellValue("Disac") != null && GridInvoice.GetFocusedRowCellValue("Disac") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("Disac").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Account), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Disacid);
                                }
                                else
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(Common.MasterData.Account), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }
                            // CAC also uses the Account master, but loads from lstAccountTypes
                            // through the account-types loader instead of lstMDEnt.
                            if (GridInvoice.FocusedColumn.Tag.ToString() == "100001" && GridInvoice.FocusedColumn.FieldName == "CAC" && GridInvoice.ActiveEditor is LookUpEdit)
                            {
                                string Disacid = GridInvoice.GetFocusedRowCellValue("CAC") != null && GridInvoice.GetFocusedRowCellValue("CAC") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("CAC").ToString() : "-1";
                                if (((LookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, Convert.ToInt32(Common.MasterData.Account), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, Disacid);
                                }
                                else
                                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, Convert.ToInt32(Common.MasterData.Account), ((LookUpEdit)GridInvoice.ActiveEditor), TransType, "-1"); objTC.HideMasterLookUpEditColumns(((LookUpEdit)GridInvoice.ActiveEditor));

                            }



                        }
                        catch (Exception ex)
                        {

                        }
                        // Marks the key handled so the grid does not also process it, then
                        // restores the handler that was detached above.
                        e.Handled = true;
                        GridInvoice1.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);
                    }
                }
                // Ctrl+U opens the focused cell's master record in the master form for editing.
                if (e.KeyData == (Keys.Control | Keys.U))
                {
                    if (GridInvoice.FocusedColumn.Tag != null && !string.IsNullOrEmpty(GridInvoice.FocusedColumn.Tag.ToString()))
                    {
                        try
                        {
                            // Reads the focused cell's value as the record id. An empty (null)
                            // cell throws here, before the handler is detached, and the catch
                            // ignores the key.
                            string Id = GridInvoice.GetFocusedRowCellValue(GridInvoice.FocusedColumn.FieldName.ToString()).ToString();
                            GridInvoice1.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                            // The true and 0 arguments, together with the id, select the form's
                            // edit mode for that record.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(GridInvoice.FocusedColumn.Tag.ToString(), true, 0, Id);
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            GridInvoice1.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                // Ctrl+O opens opening-stock creation for the focused product and batch.
                if (e.KeyData == (Keys.Control | Keys.O))
                {
                    // Only for transaction type 250004 and columns with a non-empty Tag.
                    if (TransType == "250004" &&
                        GridInvoice.FocusedColumn.Tag != null && !string.IsNullOrEmpty(GridInvoice.FocusedColumn.Tag.ToString()))
                    {
                        // Limited to the "130003" and "130004" product columns.
                        if (GridInvoice.FocusedColumn.Tag.ToString() == "130003" || GridInvoice.FocusedColumn.Tag.ToString() == "130004")
                        {
                            try
                            {
                                // Product and batch ids each fall back to "-1" when their cells
                                // are null or DBNull.
                                string Id = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                                string PBId = GridInvoice.GetFocusedRowCellValue("PB") != null && GridInvoice.GetFocusedRowCellValue("PB") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PB").ToString() : "-1";

                                // Detached while the dialog is open and the product list reloads,
                                // as in the Ctrl+N/F3/F4 branch.
                                GridInvoice1.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                                FrmCreateOpeningStock objFrmCreateOpeningStock = new FrmCreateOpeningStock(Id, PBId);
                                objFrmCreateOpeningStock.ShowDialog();
                                // The grid is refreshed after the dialog closes, so stock added
                                // there is shown.
                                this.RefreshGridInfo();

                                try
                                {
                                    // Only the "130003" column reloads the product repository and
                                    // any open product editor, the same way as after F3/F4.
                                    if (GridInvoice.FocusedColumn.Tag.ToString() == "130003")
                                    {
                                       objTC.LoadAllAssetsProductDetailsGrid(repProductcol, TransType);
                                        if (GridInvoice.ActiveEditor is SearchLookUpEdit)
                                        {
                                            string productID = GridInvoice.GetFocusedRowCellValue("PI") != null && GridInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? GridInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
                                            if (((SearchLookUpEdit)GridInvoice.ActiveEditor).EditValue != null)
                                            {
                                                objTC.LoadAllAssetsProductDetailsGrid(((SearchLookUpEdit)GridInvoice.ActiveEditor), productID);
                                            }
                                            else
                                                objTC.LoadAllAssetsProductDetailsGrid(((SearchLookUpEdit)GridInvoice.ActiveEditor), productID);

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                                // Reattached inside the outer try. Unlike the Ctrl+N/F3/F4 branch,
                                // e.Handled is not set here.
                                GridInvoice1.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
