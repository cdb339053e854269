/*
 * Fills the in-place lookup editor of the invoice grid's focused cell with rows that fit that
 * cell, and saves the current row before some columns start editing. ShowingEditor fires first,
 * while the editor can still be cancelled, and commits the row for a fixed set of columns.
 * ShownEditor then picks a loader on objTC from the focused column's field name. It passes the
 * cell's current value, or "-1" when the cell is null or DBNull, and for some columns a related
 * value (the row's product, the row's location or the form's branch). After most loads it calls a
 * matching objTC method to hide columns in the lookup's dropdown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Entities;
using System.Transactions;

using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using BRAROLIO;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs once the grid has created the in-place editor, so ActiveEditor is set and can be
        /// refilled. Each field name check is a separate if, but a column has one field name, so
        /// only one branch runs per call. Every branch also checks that the editor is a LookUpEdit,
        /// so columns with other editor types fall through with nothing done.
        /// </summary>
        private void GviewInvoice_ShownEditor(object sender, EventArgs e)
        {
            // All cell reads below use the sender view, so they come from the row and column being
            // edited.
            GridView view = sender as GridView;

            // The PB list depends on the row's product: the PI cell gives the filter, PB gives the
            // current value, and 1204 picks the kind of list.
            if (view.FocusedColumn.FieldName == "PB")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    // With the PI cell holding 57, PI becomes "57". With the cell empty (null or
                    // DBNull), PI becomes "-1", the same fallback every branch uses.
                    var PI = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    var PB = view.GetFocusedRowCellValue("PB") != null && view.GetFocusedRowCellValue("PB") != DBNull.Value ? view.GetFocusedRowCellValue("PB").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNew(PI, 1204, editor, PB);
                }
            }

            // For MMRP the list is loaded only when TransType is "250004". The hide call runs for
            // every TransType.
            if (view.FocusedColumn.FieldName == "MMRP")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    string Pid = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    // The current MMRP is passed as text with two decimals: 12.5 becomes "12.50",
                    // and an empty cell becomes 0, so "0.00".
                    decimal MMRP = view.GetFocusedRowCellValue("MMRP") != null && view.GetFocusedRowCellValue("MMRP") != DBNull.Value ? Convert.ToDecimal(view.GetFocusedRowCellValue("MMRP")) : decimal.Zero;
                    // Besides the product and current MMRP, the loader gets the form's document
                    // date, TransId and IsUpdate.
                    if (TransType == "250004")
                        objTC.loadMultiMRPLookUpEdits(Pid, editor, MMRP.ToString("0.00"), dateEdit.DateTime, TransId, IsUpdate);
                    // Any exception from hiding the lookup's columns is swallowed, so the editor
                    // still opens with whatever the load above put in it.
                    try
                    {
                        objTC.HideMultiMRPLookUpEdits(editor);
                    }
                    catch (Exception) { }

                }
            }

            // PI (1001 list) shows the pattern used by most columns below. The current value is
            // passed only when the editor's own EditValue is non-null. Otherwise "-1" is passed,
            // even if the cell itself holds a value.
            if (view.FocusedColumn.FieldName == "PI")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    // This tests the editor's EditValue, not the cell value read into PI just
                    // above.
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, PI);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");

                    }
                    // Columns are hidden after the load, so the hide call acts on the list just
                    // bound.
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // IMEI follows the same pattern with list code 1209.
            if (view.FocusedColumn.FieldName == "IMEI")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var IMEI = view.GetFocusedRowCellValue("IMEI") != null && view.GetFocusedRowCellValue("IMEI") != DBNull.Value ? view.GetFocusedRowCellValue("IMEI").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1209, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, IMEI);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1209, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");

                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // Column C follows the same pattern with list code 1206, and the cell value is passed
            // as the current batch code.
            if (view.FocusedColumn.FieldName == "C")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var BatchCode = view.GetFocusedRowCellValue("C") != null && view.GetFocusedRowCellValue("C") != DBNull.Value ? view.GetFocusedRowCellValue("C").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1206, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, BatchCode);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1206, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // Column S follows the same pattern with list code 1207, and the cell value is passed
            // as the serial number.
            if (view.FocusedColumn.FieldName == "S")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var SerialNo = view.GetFocusedRowCellValue("S") != null && view.GetFocusedRowCellValue("S") != DBNull.Value ? view.GetFocusedRowCellValue("S").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1207, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, SerialNo);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1207, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // UOM reads its cell value before the editor type check, then follows the same pattern
            // with list code 1205.
            if (view.FocusedColumn.FieldName == "UOM")
            {
                var UOM = view.GetFocusedRowCellValue("UOM") != null && view.GetFocusedRowCellValue("UOM") != DBNull.Value ? view.GetFocusedRowCellValue("UOM").ToString() : "-1";

                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, UOM);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // AltUOM has two sources. If the lstFCDEnt entry with Id 120017 has Status true and
            // TransType is "250002" or "250004", the list comes from LoadProductAUOMMaster,
            // filtered by the row's PI. In every other case it is the same 1205 list used for UOM.
            if (view.FocusedColumn.FieldName == "AltUOM")
            {
                var AltUOM = view.GetFocusedRowCellValue("AltUOM") != null && view.GetFocusedRowCellValue("AltUOM") != DBNull.Value ? view.GetFocusedRowCellValue("AltUOM").ToString() : "-1";
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    // Find returns the first entry whose Id is 120017, and its Status picks the
                    // branch.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120017).Status)
                    {
                        if (TransType == "250002" || TransType == "250004")
                        {
                            var PID = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                            if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                            {
                                // The flag is true and the current AltUOM is passed when EditValue
                                // is non-null. Otherwise the flag is false and "-1" is passed.
                                objTC.LoadProductAUOMMaster((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, true, PID, AltUOM);
                            }
                            else
                            {
                                objTC.LoadProductAUOMMaster((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, false, PID, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                        }
                        else
                        {
                            // With the 120017 status on but any other TransType, the plain 1205
                            // list is loaded, just as in the status-off branch below.
                            if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AltUOM);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                        }

                    }
                    else
                    {
                        if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                        {
                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AltUOM);
                        }
                        else
                        {
                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                        }
                        objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);


                    }
                }
            }

            // For Loc the filter is not a grid cell but the form's LUEBranch value. A null, DBNull
            // or empty-string branch gives "-1". The list code is 1201, and the cell's own Loc is
            // passed as the current value.
            if (view.FocusedColumn.FieldName == "Loc")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    // The empty-string check is needed here because LUEBranch.EditValue can be a
                    // blank string, which would otherwise pass through ToString as "".
                    var PI = LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null || LUEBranch.EditValue.ToString() == string.Empty ? "-1" : Convert.ToString(LUEBranch.EditValue);
                    var PB = view.GetFocusedRowCellValue("Loc") != null && view.GetFocusedRowCellValue("Loc") != DBNull.Value ? view.GetFocusedRowCellValue("Loc").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNew(PI, 1201, editor, PB);
                }
            }
            // The bin list B is filtered by the Loc cell of the same row, so the bins offered
            // follow the location picked in that row. It uses the Bin loader with code 1202.
            if (view.FocusedColumn.FieldName == "B")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = view.GetFocusedRowCellValue("Loc") != null && view.GetFocusedRowCellValue("Loc") != DBNull.Value ? view.GetFocusedRowCellValue("Loc").ToString() : "-1";
                    var PB = view.GetFocusedRowCellValue("B") != null && view.GetFocusedRowCellValue("B") != DBNull.Value ? view.GetFocusedRowCellValue("B").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNewBin(PI, 1202, editor, PB);
                }
            }

            // FUOM loads the same 1205 list as UOM, with FUOM's own cell as the current value.
            if (view.FocusedColumn.FieldName == "FUOM")
            {
                var FUOM = view.GetFocusedRowCellValue("FUOM") != null && view.GetFocusedRowCellValue("FUOM") != DBNull.Value ? view.GetFocusedRowCellValue("FUOM").ToString() : "-1";

                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, FUOM);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // Disac uses list code 1001, the same code PI passes to loadMasterLookUpEdits, with
            // the Disac cell as the current value.
            if (view.FocusedColumn.FieldName == "Disac")
            {


                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    var Disac = view.GetFocusedRowCellValue("Disac") != null && view.GetFocusedRowCellValue("Disac") != DBNull.Value ? view.GetFocusedRowCellValue("Disac").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, Disac);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }


            }


            // CAC fills from the form's lstAccountTypes rather than FrmMainForm.lstMDEnt, through
            // the GridRef account-type loader with code 1001. The cell value is passed as the
            // current value, or "-1" when EditValue is null.
            if (view.FocusedColumn.FieldName == "CAC")
            {


                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    var SAC = view.GetFocusedRowCellValue("CAC") != null && view.GetFocusedRowCellValue("CAC") != DBNull.Value ? view.GetFocusedRowCellValue("CAC").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, SAC);
                    }
                    else
                    {
                        objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }


                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }


            }
        }



        /// <summary>
        /// Fires before the editor is created, and e.Cancel could stop it. Here e.Cancel is never
        /// set, so editing always goes ahead. This handler reads gviewInvoice directly, not the
        /// sender.
        /// </summary>
        private void GviewInvoice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The listed columns cover the product and code fields (BC, PI, PB, Brnd, IMEI, C,
            // Type) and the quantity, rate, discount and amount fields. Editing any of them first
            // commits the row.
            if (gviewInvoice.FocusedColumn.FieldName == "BC" || gviewInvoice.FocusedColumn.FieldName == "PI" || gviewInvoice.FocusedColumn.FieldName == "Type" || gviewInvoice.FocusedColumn.FieldName == "Qty" || gviewInvoice.FocusedColumn.FieldName == "MMRP" || gviewInvoice.FocusedColumn.FieldName == "rate" || gviewInvoice.FocusedColumn.FieldName == "ConF" || gviewInvoice.FocusedColumn.FieldName == "G" || gviewInvoice.FocusedColumn.FieldName == "ADis" || gviewInvoice.FocusedColumn.FieldName == "D" || gviewInvoice.FocusedColumn.FieldName == "DP" || gviewInvoice.FocusedColumn.FieldName == "TAmt" || gviewInvoice.FocusedColumn.FieldName == "NetAmt"
                || gviewInvoice.FocusedColumn.FieldName == "BC" || gviewInvoice.FocusedColumn.FieldName == "PI" || gviewInvoice.FocusedColumn.FieldName == "PB" || gviewInvoice.FocusedColumn.FieldName == "Brnd" || gviewInvoice.FocusedColumn.FieldName == "IMEI" || gviewInvoice.FocusedColumn.FieldName == "C")
            {

                // Validates the focused row and saves its pending values to the data source before
                // the new editor opens, so values just typed in other cells of that row are posted
                // first.
                this.gviewInvoice.UpdateCurrentRow();
            }
        }
    }
}
