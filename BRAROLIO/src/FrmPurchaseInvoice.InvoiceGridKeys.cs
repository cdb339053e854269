/*
 * Handles special keys pressed in the purchase invoice grid, with one separate if-block per key,
 * each reading the focused row and column of the grid's focused GridView. One combined key value
 * deletes the selected rows and recomputes totals. F12 and F10 open FrmMultipleMRPs, and F10
 * writes the chosen MRP, batch, location and bin back into the row. Ctrl+N, F3 and F4 open
 * FrmNewMaster for the focused column's Tag and then reload that column's lookup data, Ctrl+U
 * opens a master for the focused cell's value, and Ctrl+O opens FrmCreateOpeningStock. Around most
 * dialogs the handler detaches itself from grid.ProcessGridKey and reattaches afterward. The code
 * reads the shared form state check, TransType, TransId, IsUpdate, dsDbData and the flags in
 * FrmMainForm.lstFCDEnt.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void GridInvoice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Nothing below runs while check is true, so every key then gets the grid's default
            // handling.
            if (!check)
            {
                // The sender is the grid control itself; the focused view may be a detail view,
                // which is why cell reads below go through view rather than the form's main view.
                GridControl grid = sender as GridControl;
                GridView view = grid.FocusedView as GridView;
                // KeyData must equal this exact OR of flags, modifier included, so pressing only
                // some of these keys does not match.
                if (e.KeyData == (Keys.Shift | Keys.Space | Keys.Back | Keys.MButton | Keys.RButton))
                {
                    // All selected rows go, not only the focused one. Totals are recomputed at
                    // once, so summary figures never count removed rows, and Handled stops the
                    // grid's own processing of the same key.
                    view.DeleteSelectedRows();
                    CalSummaryDetails();
                    e.Handled = true;
                }
                if (e.KeyData == Keys.F12)
                {
                    // F12 acts only when the focused column is the product column PI or the rate
                    // column; other columns ignore it.
                    if ((view.FocusedColumn.FieldName.ToString() == "PI") || (view.FocusedColumn.FieldName.ToString() == "rate"))
                    {
                        // "-1" marks a missing product: a null or DBNull PI cell yields "-1", and
                        // the dialog is then skipped. The same sentinel pattern recurs in every
                        // branch below.
                        string productId = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                        if (productId != "-1")
                        {
                            // The dialog gets only the product id and two empty strings, and
                            // nothing is read back from it after it closes, so this path only
                            // displays data.
                            FrmMultipleMRPs objFrm = new FrmMultipleMRPs(productId, string.Empty, string.Empty);
                            objFrm.ShowDialog();
                        }
                    }
                }
                if (e.KeyData == Keys.F10)
                {
                    // F10 MRP picking is limited to these five TransType codes; any other
                    // transaction type ignores the key.
                    if (TransType == "220101" || TransType == "220204" || TransType == "230701" || TransType == "220304"
                        || TransType == "230702")
                    {
                        if (view.FocusedColumn.FieldName.ToString() == "PI")
                        {
                            string productId = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                            if (productId != "-1")
                            {
                                // Feature flags are looked up by Id in FrmMainForm.lstFCDEnt.
                                // Picking runs when 120001 or 120002 is set and 120018 is not set.
                                // Find returns the first entry with that Id.
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                                {
                                    if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120018).Status)
                                    {
                                        DataTable dtbl = new DataTable();
                                        // Available MRPs are queried for the product, the invoice
                                        // date, the current TransId and IsUpdate. The row handle
                                        // comes from the focused view but is applied to
                                        // gviewInvoice, so this relies on the focused view being
                                        // gviewInvoice.
                                        dtbl = objTC.GetAvailableMRP(Convert.ToString(gviewInvoice.GetRowCellValue(view.FocusedRowHandle, "PI")), dateEdit.DateTime, TransId, IsUpdate);
                                        // Any non-empty result shows the picker, even a single
                                        // row. The else branch below is tested only after this
                                        // condition has failed.
                                        if (dtbl.Rows.Count > 0)
                                        {
                                            FrmMultipleMRPs FrmMultipleMRPs = new FrmMultipleMRPs(dtbl);
                                            FrmMultipleMRPs.ShowDialog();
                                            // Status is read after the modal dialog closes; when
                                            // it is false, the row is left untouched.
                                            if (FrmMultipleMRPs.Status)
                                            {
                                                // For TransType 220304 and 230702, the picked
                                                // alternate unit AltUOM is written along with MRP;
                                                // for the other three types, only MRP changes.
                                                if (TransType == "220304" || TransType == "230702")
                                                {
                                                    // MRP is stored as text with two decimals, for
                                                    // example a picked 12.5 becomes "12.50".
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "MRP", FrmMultipleMRPs.MRP.ToString("0.00"));
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "AltUOM", FrmMultipleMRPs.AUOM);
                                                }                                                
                                                else
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "MRP", FrmMultipleMRPs.MRP.ToString("0.00"));
                                                // Quantity is reset to zero whenever a new MRP is
                                                // chosen, so the user re-enters it for the picked
                                                // price line.
                                                gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "Qty", decimal.Zero);
                                                // Rate is overwritten with the picked MRP only when
                                                // both flags 120013 and 120010 are set; otherwise
                                                // the existing rate stays.
                                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120013).Status)
                                                {
                                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120010).Status)
                                                    {
                                                        gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "rate", FrmMultipleMRPs.MRP.ToString("0.00"));
                                                    }
                                                }
                                                // Batch, location and bin are copied only when the
                                                // picker returned a non-empty value, so empty picks
                                                // keep the row's current values.
                                                if (FrmMultipleMRPs.Batch != null && FrmMultipleMRPs.Batch != string.Empty)
                                                {
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "PB", FrmMultipleMRPs.Batch.ToString());
                                                }
                                                if (FrmMultipleMRPs.Location != null && FrmMultipleMRPs.Location != string.Empty)
                                                {
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "Loc", FrmMultipleMRPs.Location.ToString());
                                                }
                                                if (FrmMultipleMRPs.Bin != null && FrmMultipleMRPs.Bin != string.Empty)
                                                {
                                                    // The bin repository lookup is reloaded for master
                                                    // type 1202 before B is set, so the list behind the
                                                    // column is refreshed before the new value is
                                                    // written.
                                                    objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1202, repBincol, TransType);
                                                    gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "B", FrmMultipleMRPs.Bin.ToString());
                                                }                                                
                                            }                                            
                                        }
                                        else if (dtbl.Rows.Count == 1)
                                        {
                                            // Both branches write the first row's MRP cell
                                            // unformatted, unlike the "0.00" text written by the
                                            // picker path above.
                                            if (TransType == "220304" || TransType == "230702")
                                                gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "MRP", dtbl.Rows[0]["MRP"]);
                                            else
                                                gviewInvoice.SetRowCellValue(view.FocusedRowHandle, "MRP", dtbl.Rows[0]["MRP"]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Ctrl+N, F3 and F4 share one path. They act only on columns whose Tag holds a
                // non-empty value, which selects the master form to open.
                if (e.KeyData == (Keys.Control | Keys.N) || e.KeyData == Keys.F3 || e.KeyData == Keys.F4)
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // A new delegate still removes the existing subscription, because
                        // delegates compare equal by target and method. The handler stays detached
                        // until the reattach at the end of this block.
                        grid.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                        // F3 on Tag 130003 opens the master for that same tag, which is the same
                        // as the final else branch.
                        if (e.KeyData == Keys.F3 && view.FocusedColumn.Tag.ToString() == "130003")
                        {
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            RefreshGridInfo();
                        }
                        else if (e.KeyData == Keys.F4 && view.FocusedColumn.Tag.ToString() == "130003")
                        {
                            // The read is wrapped in try so that any failure still leaves the "-1"
                            // sentinel and the dialog opens anyway.
                            string productId = "-1";
                            try
                            {
                                productId = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                            }
                            catch (Exception ex)
                            {
                                productId = "-1";
                            }
                            // F4 on the 130003 column opens master 130004 for the focused product
                            // instead of the column's own tag, passing "-1" when no product is
                            // selected.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster("130004", productId, "", "", "", "");
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            RefreshGridInfo();

                        }
                        else if (e.KeyData == Keys.F4 && view.FocusedColumn.Tag.ToString() == "130004")
                        {
                            string productId = "-1";
                            try
                            {
                                productId = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                            }
                            catch (Exception ex)
                            {
                                productId = "-1";
                            }
                            // F4 on a 130004 column behaves exactly like F4 on 130003: master
                            // 130004 for the focused PI.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster("130004", productId, "", "", "", "");
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            RefreshGridInfo();
                        }
                        else
                        {
                            // Ctrl+N on any tagged column, and F3 or F4 on tags not matched above,
                            // open the master named by the column's Tag.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                            FrmMainForm.objFrmNewMaster.ShowDialog();
                            // The grid is refreshed after every master dialog, before its lookup
                            // lists are reloaded below.
                            RefreshGridInfo();
                        }
                        try
                        {

                            // The blocks below are independent ifs, each matching one Tag and
                            // FieldName pair. Only the matching editor's data source is reloaded,
                            // so values created in the dialog appear in the open dropdown.
                            if (view.FocusedColumn.Tag.ToString() == "130003")
                            {
                                // For the product column, the repository list repProductcol is
                                // reloaded first. Then, if an editor is open, its own data source
                                // is reloaded with the focused PI (or "-1").
                                objTC.LoadAllProductDetailsGrid(repProductcol, TransType);
                                if (view.ActiveEditor is SearchLookUpEdit)
                                {
                                    var speakText = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                                    if ((view.ActiveEditor as SearchLookUpEdit).EditValue != null)
                                    {
                                        objTC.LoadAllProductDetailsGrid((view.ActiveEditor as SearchLookUpEdit), speakText);
                                    }

                                    else
                                    {
                                        objTC.LoadAllProductDetailsGrid((view.ActiveEditor as SearchLookUpEdit), speakText);
                                    }
                                }
                            }
                            // Each lookup reload needs the active editor to be a LookUpEdit. When
                            // no editor is open, only RefreshGridInfo has run.
                            if (view.FocusedColumn.Tag.ToString() == "130001" && view.FocusedColumn.FieldName == "Loc" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("Loc") != null && (view.GetFocusedRowCellValue("Loc") != DBNull.Value)) ? view.GetFocusedRowCellValue("Loc").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // Location uses dsDbData.Tables[18] with master code 1201. A
                                    // null EditValue sends "-1" as the extra argument instead of
                                    // the default call.
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[18], 1201, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[18], 1201, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                // Every lookup reload ends by hiding master columns, so the
                                // dropdown shows the same columns after reloading.
                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }
                            if (view.FocusedColumn.Tag.ToString() == "130009" && view.FocusedColumn.FieldName == "IMEI" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("IMEI") != null && (view.GetFocusedRowCellValue("IMEI") != DBNull.Value)) ? view.GetFocusedRowCellValue("IMEI").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // IMEI uses dsDbData.Tables[26] with code 1209.
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[26], 1209, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[26], 1209, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            if (view.FocusedColumn.Tag.ToString() == "130006" && view.FocusedColumn.FieldName == "C" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("C") != null && (view.GetFocusedRowCellValue("C") != DBNull.Value)) ? view.GetFocusedRowCellValue("C").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // Column C and column S below both read dsDbData.Tables[24]
                                    // but pass codes 1206 and 1205 respectively.
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[24], 1206, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[24], 1206, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }
                            if (view.FocusedColumn.Tag.ToString() == "130007" && view.FocusedColumn.FieldName == "S" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("S") != null && (view.GetFocusedRowCellValue("S") != DBNull.Value)) ? view.GetFocusedRowCellValue("S").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[24], 1205, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[24], 1205, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            if (view.FocusedColumn.Tag.ToString() == "130005" && view.FocusedColumn.FieldName == "UOM" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("UOM") != null && (view.GetFocusedRowCellValue("UOM") != DBNull.Value)) ? view.GetFocusedRowCellValue("UOM").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // UOM, AltUOM and FUOM columns all share Tag 130005,
                                    // dsDbData.Tables[23] and code 1001; only FieldName tells them
                                    // apart.
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }
                            if (view.FocusedColumn.Tag.ToString() == "130005" && view.FocusedColumn.FieldName == "AltUOM" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("AltUOM") != null && (view.GetFocusedRowCellValue("AltUOM") != DBNull.Value)) ? view.GetFocusedRowCellValue("AltUOM").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            if (view.FocusedColumn.Tag.ToString() == "130002" && view.FocusedColumn.FieldName == "B" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("B") != null && (view.GetFocusedRowCellValue("B") != DBNull.Value)) ? view.GetFocusedRowCellValue("B").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // Column B with Tag 130002 reads dsDbData.Tables[22] with code
                                    // 1001, not the 1202 repository load used in the F10 path.
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[22], 1001, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[22], 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            if (view.FocusedColumn.Tag.ToString() == "130005" && view.FocusedColumn.FieldName == "FUOM" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("FUOM") != null && (view.GetFocusedRowCellValue("FUOM") != DBNull.Value)) ? view.GetFocusedRowCellValue("FUOM").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[23], 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            // Disac and CAC differ from the blocks above: when the editor has a
                            // value, the current cell value is passed as the last argument rather
                            // than using the shorter overload.
                            if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "Disac" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("Disac") != null && (view.GetFocusedRowCellValue("Disac") != DBNull.Value)) ? view.GetFocusedRowCellValue("Disac").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (view.ActiveEditor as LookUpEdit), TransType, speakText);
                                }
                                else
                                {
                                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }

                            if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "CAC" && view.ActiveEditor is LookUpEdit)
                            {
                                var speakText = (view.GetFocusedRowCellValue("CAC") != null && (view.GetFocusedRowCellValue("CAC") != DBNull.Value)) ? view.GetFocusedRowCellValue("CAC").ToString() : "-1";
                                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    // CAC loads accounts filtered by type, building the filter
                                    // from lstAccountTypes through GetString instead of reading a
                                    // table of dsDbData.
                                    objCMC.loadMasterBasedonTypeLookUpEdits(GetString(lstAccountTypes), 1001, (view.ActiveEditor as LookUpEdit), TransType, speakText);
                                }
                                else
                                {
                                    objCMC.loadMasterBasedonTypeLookUpEdits(GetString(lstAccountTypes), 1001, (view.ActiveEditor as LookUpEdit), TransType, "-1");
                                }

                                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                        // Handled is set after the dialog and reloads so the grid does not also
                        // act on Ctrl+N, F3 or F4. Reattaching here restores normal key handling
                        // for later presses.
                        e.Handled = true;
                        grid.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);
                    }
                }
                // Ctrl+U opens a master for the value in the focused cell of any tagged column,
                // not just the product column.
                if (e.KeyData == (Keys.Control | Keys.U))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        try
                        {
                            // A null cell value makes ToString throw before the handler is
                            // detached, so the catch skips the dialog and the subscription is
                            // untouched.
                            string productId = view.GetFocusedRowCellValue(view.FocusedColumn.FieldName.ToString()).ToString();
                            grid.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                            // The arguments true and 0 are passed with the cell value, and the
                            // grid is not refreshed after this dialog.
                            FrmMainForm.objFrmNewMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString(), true, 0, productId);
                            FrmMainForm.objFrmNewMaster.ShowDialog();

                            grid.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                }
                // Ctrl+O creates opening stock. It works only for TransType 220304 or 230702 and
                // only on columns tagged 130003 or 130004.
                if (e.KeyData == (Keys.Control | Keys.O))
                {
                    if (TransType == "220304" || TransType == "230702")
                    {
                        if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                        {
                            if (view.FocusedColumn.Tag.ToString() == "130003" || view.FocusedColumn.Tag.ToString() == "130004")
                            {
                                try
                                {
                                    string productId = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                                    // The PB cell, read into the barcode variable, uses the same
                                    // "-1" sentinel as the product id when empty.
                                    string barcode = (view.GetFocusedRowCellValue("PB") != null && (view.GetFocusedRowCellValue("PB") != DBNull.Value)) ? view.GetFocusedRowCellValue("PB").ToString() : "-1";
                                    grid.ProcessGridKey -= new KeyEventHandler(GridInvoice_ProcessGridKey);
                                    // The opening stock form gets the focused product and its PB
                                    // value, and the grid is refreshed after the form closes.
                                    FrmCreateOpeningStock objProd = new FrmCreateOpeningStock(productId, barcode);
                                    objProd.ShowDialog();
                                    RefreshGridInfo();
                                    try
                                    {
                                        // Only the 130003 product column reloads its lists. A
                                        // 130004 column gets just the RefreshGridInfo call above.
                                        if (view.FocusedColumn.Tag.ToString() == "130003")
                                        {
                                            objTC.LoadAllProductDetailsGrid(repProductcol, TransType);
                                            if (view.ActiveEditor is SearchLookUpEdit)
                                            {
                                                var speakText = (view.GetFocusedRowCellValue("PI") != null && (view.GetFocusedRowCellValue("PI") != DBNull.Value)) ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                                                if ((view.ActiveEditor as SearchLookUpEdit).EditValue != null)
                                                {
                                                    objTC.LoadAllProductDetailsGrid((view.ActiveEditor as SearchLookUpEdit), speakText);
                                                }

                                                else
                                                {
                                                    objTC.LoadAllProductDetailsGrid((view.ActiveEditor as SearchLookUpEdit), speakText);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                    // Reattaching sits outside the inner try, so a failed product
                                    // reload still restores the handler. A failure before this
                                    // point, such as in the dialog, is caught by the outer catch
                                    // instead.
                                    grid.ProcessGridKey += new KeyEventHandler(GridInvoice_ProcessGridKey);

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
}
