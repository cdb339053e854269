/*
 * Loads a voucher into the form and keeps a side table of per-row serial details. GetViewDataNew
 * sets up the account and series lookups by transaction type and feature flags. It then sends a
 * JSON header to RetriveAssetData and hands each table of the returned DataSet, by fixed index, to
 * a helper that fills one part of the form; table 17 goes to DtPaidDetails. PendingsTable must add
 * DtPaidDetails' columns before rows are added. BindDetails then replaces the rows for one row
 * index, and BinSNO numbers the rows that lack an asset id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Loads the voucher for VSeries and txtVNumber and fills every section of the window. Each
        /// block reads a fixed table index of the returned DataSet, so the server's table order
        /// must not change. Any error is caught and false is returned, so a caller can tell a
        /// failed load apart from a full one.
        /// </summary>
        private bool GetViewDataNew()
        {
            try
            {
                // These three editors are never placed on the form; they only receive values that
                // the helpers write and this window does not show. For 250003 and 250005 the bill
                // reference lands in txtDuplicateBillNo and is copied to SlueInvoiceNo below, and
                // txtGstDummy takes three summary values that are not read again.
                DevExpress.XtraEditors.TextEdit txtGstDummy = new DevExpress.XtraEditors.TextEdit();
                DevExpress.XtraEditors.LookUpEdit MyAccount = new DevExpress.XtraEditors.LookUpEdit();
                DevExpress.XtraEditors.TextEdit txtDuplicateBillNo = new DevExpress.XtraEditors.TextEdit();
                if (TransType == "250004")
                {
                    // Find returns null when no entry has the id, and reading Status on null
                    // throws; the catch then turns that into a false result. For 250004, ids
                    // 120023 and 120018 must therefore be in lstFCDEnt.
                    if(FrmMainForm.lstFCDEnt.Find(p=>p.Id==120023).Status)
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120018).Status)
                        {
                            replueMRPcol.ReadOnly = true;
                            repMRPcol.ReadOnly = true;
                        }
                        objTC.LoadAccountAndExecutives(lueSAccountType, "");
                    }
                    else
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120018).Status)
                        {
                            replueMRPcol.ReadOnly = true;
                            repMRPcol.ReadOnly = true;
                        }
                        // Without flag 120023 the account lookup is first filled with both account
                        // types. The list for the loaded lueType is applied near the end of the
                        // method.
                        lstCashDebtorAccountTypes = new List<string>();
                        lstCashDebtorAccountTypes.Add("199000002");
                        lstCashDebtorAccountTypes.Add("199000004");
                        objTC.loadMasterWithAccountTypesLookUpEditsByInv(lstCashDebtorAccountTypes, 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }

                }
                // Id 120020 is tested before TransType, so it must exist in lstFCDEnt for every
                // transaction type. The series lookup replaces txtVSeries only when LoadVSeries
                // returns more than one series; with one or none, the text box is left as it was.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120020).Status || TransType != "250004")
                {
                    List<string> lstVSeries = objTC.LoadVSeries(VSeries, TransType);

                    if (lstVSeries.Count > 1)
                    {
                        LUEVSeries.Enabled = true;
                        txtVSeries.Enabled = false;
                        txtVSeries.Visible = false;

                        if (LUEVSeries.Properties.Items.Count > 0)
                        {
                            // Clearing first keeps repeated loads from stacking duplicate series
                            // in the list.
                            LUEVSeries.Properties.Items.Clear();
                        }
                        for (int i = 0; i < lstVSeries.Count; i++)
                        {
                            LUEVSeries.Properties.Items.Add(lstVSeries[i].ToString());
                        }
                        LUEVSeries.Text = VSeries;
                        LUEVSeries.Text = VSeries;
                    }

                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // Convert.ToInt32 throws on non-numeric text, including an empty box, so the load
                // then returns false before anything is fetched.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jObjectparam = new JObject();
                // The header goes in as a JSON string under "Header", not as a nested object.
                jObjectparam.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet datasetAssetDetails = objTC.RetriveAssetData(jObjectparam);
                // Only a DataSet with no tables skips this block. A missing table index or an
                // empty first table throws and yields false, and whatever was already filled stays
                // in the controls.
                if (datasetAssetDetails.Tables.Count > 0)
                {

                    // TransId from the first row of table 0 is passed to every helper below.
                    TransId = (datasetAssetDetails.Tables[0].Rows[0]["TransId"] != DBNull.Value || datasetAssetDetails.Tables[0].Rows[0]["TransId"] != null) ? Convert.ToString(datasetAssetDetails.Tables[0].Rows[0]["TransId"]) : "";
                    // Genaral Info

                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120023).Status && TransType == "250004")
                    {
                        ObjImp.RetriveTransactionGeneralInfoInventorySI(TransId, datasetAssetDetails.Tables[0], dateEdit, LUEBranch, LUECurrency, txtExchangeRate, lueSAccountType, LUEExecutive, (TransType == "250003" || TransType == "250005") ? txtDuplicateBillNo : txtBillRef, memoRemarks, lueGstType, lueType, IsUpdate);
                    }
                    else
                    {
                        ObjImp.RetriveTransactionGeneralInfoInventory(TransId, datasetAssetDetails.Tables[0], dateEdit, LUEBranch, LUECurrency, txtExchangeRate, LUEAccount, LUEExecutive, (TransType == "250003" || TransType == "250005") ? txtDuplicateBillNo : txtBillRef, memoRemarks, lueGstType, lueType, IsUpdate);

                    }

                    if (TransType == "250003" || TransType == "250005")
                    {
                        SlueInvoiceNo.EditValue = txtDuplicateBillNo.Text;
                    }

                    // For 250003 and 250005, table 1 fills lueSRType in place of LUEAgstType, so
                    // LUEAgstType keeps its earlier value for the column check below.
                    ObjImp.RetriveAssetGeneralInfo(TransId, datasetAssetDetails.Tables[1], ss, txtCredit, LUELocation, refBillDate, LUEPurchaseAc, LUETaxType, (TransType == "250003" || TransType == "250005") ? lueSRType : LUEAgstType, txtCustomerName, txtMobileNo,chkOtherCost );
                    // Inventory Details
                    if (TransType == "250004")
                    {
                        ObjImp.RetriveAssetInventoryDetailsofSalesinvoice(TransId, datasetAssetDetails.Tables[2], gviewInvoice, gridInvoice);
                    }
                    else
                    {
                        ObjImp.RetriveAssetInventoryDetails(TransId, datasetAssetDetails.Tables[2], gviewInvoice, gridInvoice);
                    }

                    //Addtional Cost Information
                    ObjImp.RetriveAssetAdditionalDetails(TransId, datasetAssetDetails.Tables[3], gviewInvoice, gridInvoice);
                    // Charges and Deductions
                    ObjImp.RetriveChargesDeductionDetails(TransId, datasetAssetDetails.Tables[5], gviewCD, gridCD);

                    // Table 4 is not bound to a control here; it is kept in LstPosPayments.
                    LstPosPayments = ObjImp.RetrivePDDetailsForInvoicesLsit(TransId, datasetAssetDetails.Tables[4]);

                    // TBA Retrive
                    ObjImp.RetriveTbaDetails(TransId, datasetAssetDetails.Tables[10], gviewBills, gridBills);

                    //Segments
                    ObjImp.RetriveSegmentsDetails(TransId, datasetAssetDetails.Tables[6], gviewInvoice, gridInvoice);

                    // Comments
                    objTC.RetriveCommentssDetails(TransId, datasetAssetDetails.Tables[7], gviewInvoice, gridInvoice);

                //Tax Details
                ObjImp.RetriveTaxTableDetails(TransId, datasetAssetDetails.Tables[12], gviewInvoice, gridInvoice);
                // The same table 12 fills both the invoice grid and the charges and deductions
                // grid.
                ObjImp.RetriveTaxTableDetails(TransId, datasetAssetDetails.Tables[12], gviewCD, gridCD);
                //Other Info Retrive 
                ObjImp.RetriveOtherInfoDetails(TransId, datasetAssetDetails.Tables[8], txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);

                ObjImp.RetriveTransportDetails(TransId, datasetAssetDetails.Tables[9], txtLrno, lrDate, txtTranName, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3);

                // The against-number and order or pending quantity columns are shown only when
                // LUEAgstType holds a value other than "-1"; a null value hides them.
                if (LUEAgstType.EditValue != null && !LUEAgstType.EditValue.Equals("-1"))
                {
                    agstNoI.Visible = true;
                    orderQtyI.Visible = true;
                    orderQtyInSKUI.Visible = true;
                    pendingQtyI.Visible = true;
                    penQtyInSKUI.Visible = true;
                }
                else
                {
                    agstNoI.Visible = false;
                    orderQtyI.Visible = false;
                    orderQtyInSKUI.Visible = false;
                    pendingQtyI.Visible = false;
                    penQtyInSKUI.Visible = false;
                }

                // Visible columns are renumbered in the order of the bound table's columns.
                // Example: columns A (visible), B (hidden), C (visible) get VisibleIndex 0 and 1
                // for A and C, and B is skipped. The cast needs gridInvoice.DataSource to be a
                // DataTable.
                DataTable dtCols = (DataTable)gridInvoice.DataSource;
                int j = 0;
                for (int i = 0; i < dtCols.Columns.Count; i++)
                {
                    if (gviewInvoice.Columns[dtCols.Columns[i].ColumnName].Visible == true)
                    {
                        gviewInvoice.Columns[dtCols.Columns[i].ColumnName].VisibleIndex = j;
                        j++;
                    }
                }

                // Table 16 fills the totals. txtGstDummy is passed for three slots, so those
                // values go nowhere visible.
                ObjImp.RetriveTransSummmeryDetails(TransId, datasetAssetDetails.Tables[16], txtTtlQuantity, txtTtlQuantityInSKU, txtTtlFreeQty, txtTtlGross, txtTtlDiscount, txtTtlInvTax, txtTtlNet, txtTtlCharges, txtChargesTax, txtTtlDeductions, txtDeductionTax, txtBillValue, txtNetValue, txtAdjustedValue, txtTotalValue, txtGstDummy, txtGstDummy, txtGstDummy, txtRoundOffAmount, lueRoundOffType);
                    // Table 17 is written into DtPaidDetails, the same table that BindDetails and
                    // BinSNO work on.
                    ObjImp.ReterivetAssetSeriesDetails(datasetAssetDetails.Tables[17], DtPaidDetails);

                }

                // This part runs even when no tables came back. lueType "1" loads only the first
                // account type, "2" only the second, and any other value loads both. A null
                // lueType.EditValue throws on ToString, and the method then returns false.
                if (TransType == "250004")
                {
                    if (lueType.EditValue.ToString() == "1")
                    {
                        lstCashAccountTypes = new List<string>();
                        lstCashAccountTypes.Add("199000002");
                        objTC.loadMasterWithAccountTypesLookUpEdits(lstCashAccountTypes, 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else if (lueType.EditValue.ToString() == "2")
                    {
                        lstDebtorAccountTypes = new List<string>();
                        lstDebtorAccountTypes.Add("199000004");
                        objTC.loadMasterWithAccountTypesLookUpEdits(lstDebtorAccountTypes, 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else
                    {
                        lstCashDebtorAccountTypes = new List<string>();
                        lstCashDebtorAccountTypes.Add("199000002");
                        lstCashDebtorAccountTypes.Add("199000004");
                        objTC.loadMasterWithAccountTypesLookUpEdits(lstCashDebtorAccountTypes, 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }//End else
                }

            }
            catch (Exception)
            {
                // The exception itself is dropped, so the caller sees only false and cannot tell
                // which step failed.
                return false;
            }
            return true;
        }

        #endregion

        #region Events
        private void pedBackward_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Shapes DtPaidDetails: RIndex links each row to a row index of the caller, and the rest
        /// hold serial and asset data. Call it once: adding a column name that already exists makes
        /// DataColumnCollection throw.
        /// </summary>
        public void PendingsTable()
        {
            DtPaidDetails.Columns.Add("RIndex", typeof(int));
            DtPaidDetails.Columns.Add("OldSerialNo", typeof(string));
            DtPaidDetails.Columns.Add("NewSerialNo", typeof(string));
            DtPaidDetails.Columns.Add("AssetName", typeof(string));
            DtPaidDetails.Columns.Add("SNO", typeof(int));
            DtPaidDetails.Columns.Add("AssetId", typeof(string));
            DtPaidDetails.Columns.Add("RowId", typeof(string));
                
        }

        /// <summary>
        /// Replaces the DtPaidDetails rows for one index with copies of dTT's rows, each stamped
        /// with that index. A null dTT changes nothing. Errors are rethrown to the caller.
        /// </summary>
        public void BindDetails(DataTable dTT, int index)
        {
            try
            {
                if (dTT != null)
                {
                    if (dTT.Rows.Count > 0)
                    {
                        // Old rows are removed only when dTT has rows. An empty dTT leaves the
                        // existing rows for that index in place and adds none.
                        for (int j = 0; j < DtPaidDetails.Rows.Count; j++)
                        {
                           
                                if (index == Convert.ToInt32(DtPaidDetails.Rows[j]["RIndex"]))
                                {
                                    DtPaidDetails.Rows[j].Delete();
                                    // A row that was added and never accepted leaves the
                                    // collection on Delete, so the next row moves into slot j.
                                    // Stepping back keeps that row from being skipped.
                                    j = j - 1;
                                }

                            

                        }
                    }

                    for (int i = 0; i < dTT.Rows.Count; i++)
                    {
                        // Each source row becomes a new row tagged with index, so a later call
                        // with the same index can find and replace it.
                        DataRow dr = DtPaidDetails.NewRow();
                        dr["RIndex"] = index;
                        // DataRow cells hold DBNull rather than null, so the null tests never match,
                        // and DBNull becomes "" through Convert.ToString. For SNO, a DBNull cell is
                        // taken as 1, as a null would be.
                        dr["OldSerialNo"] = dTT.Rows[i]["OldSerialNo"] == null ? "" : Convert.ToString(dTT.Rows[i]["OldSerialNo"]);
                        dr["NewSerialNo"] = dTT.Rows[i]["NewSerialNo"] == null ? "" : Convert.ToString(dTT.Rows[i]["NewSerialNo"]);
                        dr["RowId"] = dTT.Rows[i]["RowId"] == null ? "" : Convert.ToString(dTT.Rows[i]["RowId"]);
                        dr["AssetName"] = dTT.Rows[i]["AssetName"] == null ? "" : Convert.ToString(dTT.Rows[i]["AssetName"]);
                        dr["SNO"] = (dTT.Rows[i]["SNO"] == null || dTT.Rows[i]["SNO"] == DBNull.Value) ? 1 : Convert.ToInt32(dTT.Rows[i]["SNO"]);
                        dr["AssetId"] = dTT.Rows[i]["AssetId"] == null ? "" : Convert.ToString(dTT.Rows[i]["AssetId"]);
                        DtPaidDetails.Rows.Add(dr);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Numbers DtPaidDetails rows that have no asset id. dTT is only checked for null or no
        /// rows and is never read. Any error is swallowed, and rows handled before it keep their
        /// new values.
        /// </summary>
        public void BinSNO(DataTable dTT)
        {
            try
            {
                // Example: AssetId values "", "A7" and DBNull give SNO 0 with id NodeId + 0, then
                // SNO 0 for "A7", then SNO 1 with id NodeId + 1.
                int i = 0;
                if (dTT != null)
                {
                    if (dTT.Rows.Count > 0)
                    {
                        for (int j = 0; j < DtPaidDetails.Rows.Count; j++)
                        {
                            // DBNull or null falls to the else branch and is numbered just like ""
                            // or "0".
                            if (DtPaidDetails.Rows[j]["AssetId"] != DBNull.Value && DtPaidDetails.Rows[j]["AssetId"] != null)
                            {
                                if (Convert.ToString(DtPaidDetails.Rows[j]["AssetId"]) == string.Empty || Convert.ToString(DtPaidDetails.Rows[j]["AssetId"]) == "0")
                                {
                                    DtPaidDetails.Rows[j]["SNO"] = i;
                                    DtPaidDetails.Rows[j]["AssetId"] = NodeId + i;
                                    i++;
                                }
                                else
                                {
                                    // A row that already has an id gets SNO 0. That is the same
                                    // value the first generated row receives.
                                    DtPaidDetails.Rows[j]["SNO"] = 0;
                                }
                            }
                            else
                            {
                                DtPaidDetails.Rows[j]["SNO"] = i;
                                DtPaidDetails.Rows[j]["AssetId"] = NodeId + i;
                                i++;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
