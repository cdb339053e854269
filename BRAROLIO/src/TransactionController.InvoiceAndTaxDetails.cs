/*
 * Turns the rows of DevExpress grids bound to DataTables into entity objects and hands them to
 * objTC for storage, covering payment, inventory, additional-info, charges/deductions and
 * tax-table details of one transaction, plus thin wrappers that delete by transaction id. Most
 * insert methods follow one order: when the update flag is set they first delete every stored row
 * for the transaction id, then read the grid's DataTable row by row, map DBNull cells to empty
 * strings, 0 or false, number each entity by its row index in BodySerialNo, and pass the result to
 * objTC. RetriveTaxTableDetails runs the other way, copying stored tax rows back into a grid view
 * by matching RowId. The company id comes from FrmLogin.CompanyId and one option flag from
 * FrmMainForm.lstFCDEnt, static state read here but owned elsewhere.
 */
using System.Collections.Generic;
using TestWebApi;
using DevExpress.XtraGrid;
using System;
using System.Data;
using Entities;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region PaymentDetails
        /// <summary>
        /// Saves the payment grid as the full set of payment rows for transId, returning true once
        /// the delete and insert calls return without throwing.
        /// </summary>
        public bool InsertPaymentDetails(String transId, String customer, String paymentType, GridControl gridPayments, bool isUpdate)
        {
            // On update the old rows are removed first, so the grid's current contents replace the
            // stored set instead of being added to it; skipping this on an edit would leave the
            // previous rows alongside the new ones.
            if (isUpdate)
            {
                objTC.DeletePDDetails(transId);
            }
            var lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            // The grid must be bound directly to a DataTable: another source type makes this cast
            // throw, and a null source makes the Rows access below throw NullReferenceException.
            DataTable dtPaymentDetails = (DataTable)gridPayments.DataSource;
            // Rows are read in DataTable order, not in the grid's sorted or filtered view order,
            // so BodySerialNo follows the table's insertion order.
            for (int i = 0; i < dtPaymentDetails.Rows.Count; i++)
            {

                var paymentDetail = new C10001_PaymentDetailsEntity();
                paymentDetail.TransId = transId;
                // PaymentMode takes the method's paymentType argument, the same value for every
                // row, while each row's own PMode cell goes into PaymentType on the next line.
                paymentDetail.PaymentMode = paymentType;
                paymentDetail.PaymentType = dtPaymentDetails.Rows[i]["PMode"] is DBNull ? String.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["PMode"]);
                paymentDetail.Customer = customer;
                paymentDetail.TransferType = dtPaymentDetails.Rows[i]["TrType"] is DBNull ? String.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["TrType"]);
                paymentDetail.AccountId = dtPaymentDetails.Rows[i]["AcP"] is DBNull ? String.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["AcP"]);
                // A DBNull amount is stored as 0 rather than skipped, so an empty amount cell
                // still produces a payment row.
                paymentDetail.Amount = dtPaymentDetails.Rows[i]["AmtP"] is DBNull ? 0 : Convert.ToDecimal(dtPaymentDetails.Rows[i]["AmtP"]);
                paymentDetail.InstrumentNo = dtPaymentDetails.Rows[i]["INN"] is DBNull ? String.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["INN"]);
                // The date is only set when the cell holds a value; otherwise InstrumentDate keeps
                // whatever the entity gives it on construction, because Convert.ToDateTime on
                // DBNull would throw.
                if (dtPaymentDetails.Rows[i]["IND"] != null && !(dtPaymentDetails.Rows[i]["IND"] is DBNull))
                {
                    paymentDetail.InstrumentDate = Convert.ToDateTime(dtPaymentDetails.Rows[i]["IND"]);
                }
                paymentDetail.InstrumentDetails = dtPaymentDetails.Rows[i]["INDE"] is DBNull ? String.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["INDE"]);
                paymentDetail.RowId = dtPaymentDetails.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtPaymentDetails.Rows[i]["RowId"]);
                // Serial numbers are zero-based row indexes, so a grid with three rows yields 0, 1
                // and 2.
                paymentDetail.BodySerialNo = i;
                paymentDetail.CompanyId = FrmLogin.CompanyId;
                lstPaymentDetails.Add(paymentDetail);
            }
            // All rows go to objTC in a single call; an empty grid still makes the call, with an
            // empty list.
            objTC.InsertPDDetailEntity(lstPaymentDetails);
            return true;
        }

        /// <summary>
        /// Stores a payment list the caller has already built; transId is used only for the delete,
        /// and the entities are inserted exactly as passed, with no TransId, serial number or
        /// company id stamped on them here.
        /// </summary>
        public bool InsertPaymentDetailsList(String transId, List<C10001_PaymentDetailsEntity> lstPosPayments, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeletePDDetails(transId);
            }
            objTC.InsertPDDetailEntity(lstPosPayments);
            return true;
        }

        public bool DeletePaymentDetails(String TransId)
        {
            return objTC.DeletePDDetails(TransId);
        }
        #endregion

        #region Other Info Details

        /// <summary>
        /// Stores one other-info record of ten free-text fields for TransId, first removing the
        /// existing record when IsUpdate is set so an edit replaces it.
        /// </summary>
        public bool InsertOtherInfoDetails(String TransId, String otherInfo1, String otherInfo2, String otherInfo3, String otherInfo4, String otherInfo5, String otherInfo6, String otherInfo7,
                                           String otherInfo8, String otherInfo9, String otherInfo10, String transType, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteOtherInfoByTransId(TransId);
            }
            var otherInfo = new C10001_OtherInfoDetailsEntity();
            otherInfo.TransId = TransId;
            otherInfo.OtherInfo1 = otherInfo1;
            otherInfo.OtherInfo2 = otherInfo2;
            otherInfo.OtherInfo3 = otherInfo3;
            otherInfo.OtherInfo4 = otherInfo4;
            otherInfo.OtherInfo5 = otherInfo5;
            otherInfo.OtherInfo6 = otherInfo6;
            otherInfo.OtherInfo7 = otherInfo7;
            otherInfo.OtherInfo8 = otherInfo8;
            otherInfo.OtherInfo9 = otherInfo9;
            otherInfo.OtherInfo10 = otherInfo10;
            otherInfo.TransType = transType;
            objTC.InsertOIDetailEntity(otherInfo);
            return true;
        }

        /// <summary>
        /// Same field mapping as the overload above, but it only builds and returns the entity;
        /// nothing is passed to objTC, and TransId is String.Empty.
        /// </summary>
        public C10001_OtherInfoDetailsEntity InsertOtherInfoDetails(String otherInfo1, String otherInfo2, String otherInfo3, String otherInfo4, String otherInfo5, String otherInfo6, String otherInfo7,
          String otherInfo8, String otherInfo9, String otherInfo10, String transType)
        {
            return new C10001_OtherInfoDetailsEntity
            {
                TransId = String.Empty,
                OtherInfo1 = otherInfo1,
                OtherInfo2 = otherInfo2,
                OtherInfo3 = otherInfo3,
                OtherInfo4 = otherInfo4,
                OtherInfo5 = otherInfo5,
                OtherInfo6 = otherInfo6,
                OtherInfo7 = otherInfo7,
                OtherInfo8 = otherInfo8,
                OtherInfo9 = otherInfo9,
                OtherInfo10 = otherInfo10,
                TransType = transType
            };
        }

        /// <summary>
        /// List form of the other-info save: on update the delete is driven by the list itself
        /// rather than by a single transaction id, then the whole list is inserted in one call.
        /// </summary>
        public bool InsertOtherInfoDetails(List<C10001_OtherInfoDetailsEntity> lstC10001_OtherInfoDetailsEntity, bool IsUpDate)
        {
            if (IsUpDate)
            {
                objTC.DeleteOtherInfoByTransId(lstC10001_OtherInfoDetailsEntity);
            }
            objTC.InsertOIDetailEntity(lstC10001_OtherInfoDetailsEntity);
            return true;
        }



        #endregion

        #region TaxTable

        public bool DeleteTaxTableDetails(String TransId)
        {
            return objTC.DeleteTaxTableDetails(TransId);
        }


        #endregion

        #region InvoiceAdditionalInfoDetails

        /// <summary>
        /// Saves the additional-info grid for transId as a full replacement, with the same
        /// delete-then-insert order as the payment save.
        /// </summary>
        public bool InsertInvoiceAdditionalInfo(String transId, GridControl gridInvoice, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeleteInventoryAdditionalDetails(transId);
            }
            var lstInvIA = new List<C12001_InventoryAdditionalDetailsEntity>();
            // As with the other grid savers, the data source must be a non-null DataTable or this
            // line or the loop below throws.
            DataTable dtInvIA = (DataTable)gridInvoice.DataSource;
            for (int i = 0; i < dtInvIA.Rows.Count; i++)
            {
                var IA = new C12001_InventoryAdditionalDetailsEntity();
                IA.TransId = transId;
                // Column names are the grid's own field names; the IMEI property is filled from
                // the Des column.
                IA.IMEI = dtInvIA.Rows[i]["Des"] is DBNull ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["Des"]);
                IA.Brand = dtInvIA.Rows[i]["Brnd"] is DBNull ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["Brnd"]);
                IA.Colour = dtInvIA.Rows[i]["C"] is DBNull ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["C"]);
                IA.Sizes = dtInvIA.Rows[i]["S"] is DBNull ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["S"]);
                // BillType is the only field here that defaults to the string "0" instead of empty
                // when the cell has no value.
                IA.BillType = dtInvIA.Rows[i]["Type"] is DBNull || dtInvIA.Rows[i]["Type"] == null ? "0" : Convert.ToString(dtInvIA.Rows[i]["Type"]);
                IA.RowId = dtInvIA.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["RowId"]);
                IA.PaymentType = dtInvIA.Rows[i]["TP"] is DBNull || dtInvIA.Rows[i]["TP"] == null ? string.Empty : Convert.ToString(dtInvIA.Rows[i]["TP"]);
                IA.BodySerialNo = i;
                lstInvIA.Add(IA);
            }
            // One batch insert per call; zero rows still produces a call with an empty list.
            objTC.InsertInventoryAdditionalDetails(lstInvIA);
            return true;
        }

        public bool DeleteInvoiceAdditionalInfoDetails(String TransId)
        {
            return objTC.DeleteInventoryAdditionalDetails(TransId);

        }
        #endregion

        /// <summary>
        /// Copies stored tax rows for TransId back into the grid view by matching each record's
        /// RowId to the grid's RowId cell, returning true whether or not any row matched.
        /// </summary>
        public bool RetriveTaxTableDetails(String TransId, GridView gview, GridControl grid)
        {
            // ToList materialises the tax records once so the nested loops below can index them by
            // position.
            var taxTableDt = objTC.GettingTaxTable(TransId).ToList();
            for (int i = 0; i < taxTableDt.Count; i++)
            {
                // Each tax record scans every data row, so the cost is records times rows; row
                // handles 0 to DataRowCount-1 address the view's data rows in display order.
                for (int j = 0; j < gview.DataRowCount; j++)
                {
                    // RowId is compared as text, so a null cell becomes an empty string; every
                    // grid row whose RowId matches is written, and when two records share a RowId
                    // the later one in the list overwrites the earlier.
                    if (Convert.ToString(gview.GetRowCellValue(j, "RowId")) == taxTableDt[i].RowId)
                    {
                        // The eleven cells written below are the same short field names
                        // InsertTaxTableDetail reads back, which lets a save after this load
                        // round-trip the GST accounts, rates and amounts.
                        gview.SetRowCellValue(j, "SA", taxTableDt[i].SGST_Account);
                        gview.SetRowCellValue(j, "CA", taxTableDt[i].CGST_Account);
                        gview.SetRowCellValue(j, "IA", taxTableDt[i].IGST_Account);
                        gview.SetRowCellValue(j, "SR", taxTableDt[i].SGST_Rate);
                        gview.SetRowCellValue(j, "CR", taxTableDt[i].CGST_Rate);
                        gview.SetRowCellValue(j, "IR", taxTableDt[i].IGST_Rate);
                        gview.SetRowCellValue(j, "SAmt", taxTableDt[i].SGST_Amount);
                        gview.SetRowCellValue(j, "CAmt", taxTableDt[i].CGST_Amount);
                        gview.SetRowCellValue(j, "IAmt", taxTableDt[i].IGST_Amount);
                        gview.SetRowCellValue(j, "TId", taxTableDt[i].TransId);
                        gview.SetRowCellValue(j, "BSNo", taxTableDt[i].BodySerialNo);
                    }
                }
            }
            return true;
        }

        #region InvoiceDetails
        /// <summary>
        /// Saves the inventory line grid for transId, replacing stored lines on update, and maps
        /// each row's quantities, prices, discounts, linked-document references and free-quantity
        /// fields into one entity.
        /// </summary>
        public bool InsertInvoiceDetails(String transId, GridControl gridInvoice, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeleteInventoryDetails(transId);
            }

            var lstInvoiceDetails = new List<C12001_InventoryDetailsEntity>();
            // The grid must be bound to a DataTable; a null data source makes the Rows access
            // throw NullReferenceException.
            DataTable dtInvoiceDetails = (DataTable)gridInvoice.DataSource;
            for (int i = 0; i < dtInvoiceDetails.Rows.Count; i++)
            {
                var invoiceDetail = new C12001_InventoryDetailsEntity();
                invoiceDetail.TransId = transId;
                invoiceDetail.BarCode = dtInvoiceDetails.Rows[i]["BC"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["BC"]);
                invoiceDetail.Product = dtInvoiceDetails.Rows[i]["PI"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["PI"]);
                invoiceDetail.ProductBatch = dtInvoiceDetails.Rows[i]["PB"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["PB"]);
                invoiceDetail.Location = dtInvoiceDetails.Rows[i]["Loc"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["Loc"]);
                // Numeric cells use the same rule throughout: DBNull becomes 0, any other value
                // goes through Convert.ToDecimal, so a non-numeric value throws FormatException
                // and aborts the whole save before anything is inserted.
                invoiceDetail.MRP = dtInvoiceDetails.Rows[i]["MRP"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["MRP"]);
                invoiceDetail.UOM = dtInvoiceDetails.Rows[i]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["UOM"]);
                invoiceDetail.AUOM = dtInvoiceDetails.Rows[i]["AltUOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["AltUOM"]);
                invoiceDetail.Bin = dtInvoiceDetails.Rows[i]["B"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["B"]);
                invoiceDetail.ConversionFactor = dtInvoiceDetails.Rows[i]["ConF"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["ConF"]);
                invoiceDetail.Quantity = dtInvoiceDetails.Rows[i]["Qty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Qty"]);
                invoiceDetail.QuantityInSKU = dtInvoiceDetails.Rows[i]["QtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["QtyInSKU"]);
                invoiceDetail.OrderedQuantity = dtInvoiceDetails.Rows[i]["OrdQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["OrdQty"]);
                invoiceDetail.OrderedQtyInSKU = dtInvoiceDetails.Rows[i]["OrdQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["OrdQtyInSKU"]);
                invoiceDetail.PendingQuantity = dtInvoiceDetails.Rows[i]["PenQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["PenQty"]);
                invoiceDetail.PendingQtyInSKU = dtInvoiceDetails.Rows[i]["PenQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["PenQtyInSKU"]);
                // The DBNull test runs first so Convert.ToBoolean, which throws on DBNull, is
                // never reached for an empty cell; an empty INC therefore gives false.
                invoiceDetail.Inclusive = !(dtInvoiceDetails.Rows[i]["INC"] is DBNull) && Convert.ToBoolean(dtInvoiceDetails.Rows[i]["INC"]);
                invoiceDetail.Rate = dtInvoiceDetails.Rows[i]["rate"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["rate"]);
                invoiceDetail.Tax = dtInvoiceDetails.Rows[i]["TAmt"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["TAmt"]);
                invoiceDetail.Net = dtInvoiceDetails.Rows[i]["NetAmt"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["NetAmt"]);
                invoiceDetail.Gross = dtInvoiceDetails.Rows[i]["G"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["G"]);
                invoiceDetail.Discount_A_C = dtInvoiceDetails.Rows[i]["Disac"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["Disac"]);
                invoiceDetail.ContraAccount = dtInvoiceDetails.Rows[i]["CAC"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["CAC"]);
                invoiceDetail.AgstNo = dtInvoiceDetails.Rows[i]["AgstNo"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["AgstNo"]);
                invoiceDetail.Discount = dtInvoiceDetails.Rows[i]["D"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["D"]);
                // Discount comes from the D column and Discount__ from DP; both default to 0.
                invoiceDetail.Discount__ = dtInvoiceDetails.Rows[i]["DP"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["DP"]);
                invoiceDetail.AfterDiscount = dtInvoiceDetails.Rows[i]["ADis"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["ADis"]);
                invoiceDetail.RowId = dtInvoiceDetails.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["RowId"]);
                // TRowId, TBillRef and TTransId are copied from the row unchanged, empty when
                // DBNull.
                invoiceDetail.TRowId = dtInvoiceDetails.Rows[i]["TRowId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TRowId"]);
                invoiceDetail.TBillRef = dtInvoiceDetails.Rows[i]["TBillRef"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TBillRef"]);
                invoiceDetail.TTransId = dtInvoiceDetails.Rows[i]["TTransId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TTransId"]);
                // FreeQuality and FreeQualityInSKU are read from the FRQty and FRQtyInSKU columns.
                invoiceDetail.FreeQuality = dtInvoiceDetails.Rows[i]["FRQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FRQty"]);
                invoiceDetail.FreeQualityInSKU = dtInvoiceDetails.Rows[i]["FRQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FRQtyInSKU"]);
                invoiceDetail.FreeUOM = dtInvoiceDetails.Rows[i]["FUOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["FUOM"]);
                invoiceDetail.FreeConversion = dtInvoiceDetails.Rows[i]["FCon"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FCon"]);
                // Each line is numbered by its zero-based DataTable row index.
                invoiceDetail.BodySerialNo = i;
                lstInvoiceDetails.Add(invoiceDetail);
            }
            // All lines go to objTC in one call after the loop, so a conversion failure in any row
            // means no lines from this call are inserted.
            objTC.InsertInventoryDetails(lstInvoiceDetails);
            return true;
        }

        /// <summary>
        /// Same replacement save as InsertInvoiceDetails, with the MRP assignment placed under an
        /// option flag read from FrmMainForm.lstFCDEnt.
        /// </summary>
        public bool InsertInvoiceDetailsofSalesinvoice(String transId, GridControl gridInvoice, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeleteInventoryDetails(transId);
            }

            var lstInvoiceDetails = new List<C12001_InventoryDetailsEntity>();
            DataTable dtInvoiceDetails = (DataTable)gridInvoice.DataSource;
            for (int i = 0; i < dtInvoiceDetails.Rows.Count; i++)
            {
                var invoiceDetail = new C12001_InventoryDetailsEntity();
                invoiceDetail.TransId = transId;
                invoiceDetail.BarCode = dtInvoiceDetails.Rows[i]["BC"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["BC"]);
                invoiceDetail.Product = dtInvoiceDetails.Rows[i]["PI"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["PI"]);
                invoiceDetail.ProductBatch = dtInvoiceDetails.Rows[i]["PB"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["PB"]);
                invoiceDetail.Location = dtInvoiceDetails.Rows[i]["Loc"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["Loc"]);

                // Find returns null when no entry has Id 120013, and reading Status then throws
                // NullReferenceException, so that entry must be loaded before this runs.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120013).Status)
                {
                    invoiceDetail.MRP = dtInvoiceDetails.Rows[i]["MRP"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["MRP"]);
                }
                else
                {
                    invoiceDetail.MRP = dtInvoiceDetails.Rows[i]["MRP"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["MRP"]);
                }
                invoiceDetail.UOM = dtInvoiceDetails.Rows[i]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["UOM"]);
                invoiceDetail.AUOM = dtInvoiceDetails.Rows[i]["AltUOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["AltUOM"]);
                invoiceDetail.Bin = dtInvoiceDetails.Rows[i]["B"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["B"]);
                invoiceDetail.ConversionFactor = dtInvoiceDetails.Rows[i]["ConF"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["ConF"]);
                invoiceDetail.Quantity = dtInvoiceDetails.Rows[i]["Qty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Qty"]);
                invoiceDetail.QuantityInSKU = dtInvoiceDetails.Rows[i]["QtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["QtyInSKU"]);
                invoiceDetail.OrderedQuantity = dtInvoiceDetails.Rows[i]["OrdQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["OrdQty"]);
                invoiceDetail.OrderedQtyInSKU = dtInvoiceDetails.Rows[i]["OrdQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["OrdQtyInSKU"]);
                invoiceDetail.PendingQuantity = dtInvoiceDetails.Rows[i]["PenQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["PenQty"]);
                invoiceDetail.PendingQtyInSKU = dtInvoiceDetails.Rows[i]["PenQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["PenQtyInSKU"]);
                // An empty INC cell short-circuits to false here too, avoiding the throw
                // Convert.ToBoolean raises on DBNull.
                invoiceDetail.Inclusive = !(dtInvoiceDetails.Rows[i]["INC"] is DBNull) && Convert.ToBoolean(dtInvoiceDetails.Rows[i]["INC"]);
                invoiceDetail.Rate = dtInvoiceDetails.Rows[i]["rate"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["rate"]);
                invoiceDetail.Tax = dtInvoiceDetails.Rows[i]["TAmt"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["TAmt"]);
                invoiceDetail.Net = dtInvoiceDetails.Rows[i]["NetAmt"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["NetAmt"]);
                invoiceDetail.Gross = dtInvoiceDetails.Rows[i]["G"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["G"]);
                invoiceDetail.Discount_A_C = dtInvoiceDetails.Rows[i]["Disac"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["Disac"]);
                invoiceDetail.ContraAccount = dtInvoiceDetails.Rows[i]["CAC"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["CAC"]);
                invoiceDetail.AgstNo = dtInvoiceDetails.Rows[i]["AgstNo"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["AgstNo"]);
                invoiceDetail.Discount = dtInvoiceDetails.Rows[i]["D"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["D"]);
                invoiceDetail.Discount__ = dtInvoiceDetails.Rows[i]["DP"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["DP"]);
                invoiceDetail.AfterDiscount = dtInvoiceDetails.Rows[i]["ADis"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["ADis"]);
                invoiceDetail.RowId = dtInvoiceDetails.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["RowId"]);
                invoiceDetail.TRowId = dtInvoiceDetails.Rows[i]["TRowId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TRowId"]);
                invoiceDetail.TBillRef = dtInvoiceDetails.Rows[i]["TBillRef"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TBillRef"]);
                invoiceDetail.TTransId = dtInvoiceDetails.Rows[i]["TTransId"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["TTransId"]);
                invoiceDetail.FreeQuality = dtInvoiceDetails.Rows[i]["FRQty"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FRQty"]);
                invoiceDetail.FreeQualityInSKU = dtInvoiceDetails.Rows[i]["FRQtyInSKU"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FRQtyInSKU"]);
                invoiceDetail.FreeUOM = dtInvoiceDetails.Rows[i]["FUOM"] is DBNull ? string.Empty : Convert.ToString(dtInvoiceDetails.Rows[i]["FUOM"]);
                invoiceDetail.FreeConversion = dtInvoiceDetails.Rows[i]["FCon"] is DBNull ? 0 : Convert.ToDecimal(dtInvoiceDetails.Rows[i]["FCon"]);
                // Zero-based row index, as in the other grid savers.
                invoiceDetail.BodySerialNo = i;
                lstInvoiceDetails.Add(invoiceDetail);
            }
            // One batch insert for all lines of the grid.
            objTC.InsertInventoryDetails(lstInvoiceDetails);
            return true;
        }

        public bool DeleteInvoiceDetails(String TransId)
        {
            return objTC.DeleteInventoryDetails(TransId);

        }
        #endregion

        #region ChargesDeduction
        /// <summary>
        /// Saves the charges/deductions grid for transId, removing stored rows first when isUpdate
        /// is set.
        /// </summary>
        public bool InsertChargesDeductionDetails(String transId, GridControl gridCD, bool isUpdate)
        {

            if (isUpdate)
            {
                objTC.DeleteChargesDeductionDetails(transId);
            }

            // No null guard: a grid without a DataTable source throws at the Rows access.
            DataTable dtMiscCHD = (DataTable)gridCD.DataSource;

            for (int i = 0; i < dtMiscCHD.Rows.Count; i++)
            {
                var MISCCHG = new C12001_ChargesDeductionsDetailsEntity();
                MISCCHG.TransId = transId;
                MISCCHG.Account = dtMiscCHD.Rows[i]["AC"] is DBNull ? string.Empty : Convert.ToString(dtMiscCHD.Rows[i]["AC"]);
                MISCCHG.Charges = dtMiscCHD.Rows[i]["ChR"] is DBNull ? 0 : Convert.ToDecimal(dtMiscCHD.Rows[i]["ChR"]);
                MISCCHG.Deductions = dtMiscCHD.Rows[i]["Ded"] is DBNull ? 0 : Convert.ToDecimal(dtMiscCHD.Rows[i]["Ded"]);
                MISCCHG.Tax = dtMiscCHD.Rows[i]["TAmt"] is DBNull ? 0 : Convert.ToDecimal(dtMiscCHD.Rows[i]["TAmt"]);
                MISCCHG.Net = dtMiscCHD.Rows[i]["NAmt"] is DBNull ? 0 : Convert.ToDecimal(dtMiscCHD.Rows[i]["NAmt"]);
                // Inclusive is stored as an integer: a true cell gives 1, false or DBNull gives 0.
                MISCCHG.Inclusive = dtMiscCHD.Rows[i]["INC"] is DBNull ? 0 : (Convert.ToBoolean(dtMiscCHD.Rows[i]["INC"]) ? 1 : 0);
                MISCCHG.InclusiveAmount = dtMiscCHD.Rows[i]["INCAmt"] is DBNull ? 0 : Convert.ToDecimal(dtMiscCHD.Rows[i]["INCAmt"]);
                MISCCHG.RowId = dtMiscCHD.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtMiscCHD.Rows[i]["RowId"]);
                MISCCHG.BodySerialNo = i;
                // Each row is handed to objTC as soon as it is built rather than collected into a
                // list, so rows are inserted one call at a time in row order, and a grid with no
                // rows makes no insert call.
                objTC.InsertChargesDeductionDetails(MISCCHG);

            }
            return true;

        }

        public bool DeleteChargesDeductionsDetails(String TransId)
        {
            return objTC.DeleteChargesDeductionDetails(TransId);

        }
        #endregion

        #region InventoryGeneralDetails

        /// <summary>
        /// Builds and returns the general-details entity from the passed values without calling
        /// objTC, so the caller decides when it is stored.
        /// </summary>
        public C12001_InventoryGeneralDetailsEntity InsertInventoryGeneralInfoDetails(String transId, Byte transType, int credit, String location, DateTime refBillDate,
                                                          String purchaseAc, String taxType, String agstType, String CustomerName, String MobileNo, String DoctorName, bool IsUpdate)
        {
            return new C12001_InventoryGeneralDetailsEntity()
            {
                TransId = transId,
                RefBillDate = refBillDate,
                Location = location,
                CreditPeriod = credit,
                TransactionType = transType,
                PurchaseAccount = purchaseAc,
                TaxType = taxType,
                AgstType = agstType,
                CustomerName = CustomerName,
                MobileNo = MobileNo,
                DoctorName = DoctorName
            };
        }

        public bool DeleteInventoryGeneralDetails(String TransId)
        {
            return objTC.DeleteInventoryGeneralDetails(TransId);

        }

        #endregion

        /// <summary>
        /// Saves the tax grid for TransId; unlike the other savers it tolerates a null or empty
        /// data source, in which case no insert call is made and it still returns true.
        /// </summary>
        public bool InsertTaxTableDetail(String TransId, GridControl grid, bool IsUpdate)
        {
            var lstTaxTable = new List<C10001_TaxTableEntity>();
            DataTable dtTaxTable = (DataTable)grid.DataSource;
            // The null check has to come before Rows.Count, since a null data source would
            // otherwise throw.
            if (dtTaxTable != null && dtTaxTable.Rows.Count > 0)
            {
                for (int i = 0; i < dtTaxTable.Rows.Count; i++)
                {
                    var taxTable = new C10001_TaxTableEntity();
                    taxTable.TransId = TransId;
                    // DBNull.Value is a single shared instance, so the reference comparison with
                    // == matches exactly the cells the is DBNull test catches in the numeric
                    // lines.
                    taxTable.SGST_Account = dtTaxTable.Rows[i]["SA"] == (System.DBNull.Value) || dtTaxTable.Rows[i]["SA"] == null ? "" : Convert.ToString(dtTaxTable.Rows[i]["SA"]);
                    taxTable.CGST_Account = dtTaxTable.Rows[i]["CA"] == (System.DBNull.Value) || dtTaxTable.Rows[i]["CA"] == null ? "" : Convert.ToString(dtTaxTable.Rows[i]["CA"]);
                    taxTable.IGST_Account = dtTaxTable.Rows[i]["IA"] == (System.DBNull.Value) || dtTaxTable.Rows[i]["IA"] == null ? "" : Convert.ToString(dtTaxTable.Rows[i]["IA"]);
                    // Rates and amounts default to 0 when DBNull, so a row with only an account
                    // filled still yields a complete entity.
                    taxTable.SGST_Rate = dtTaxTable.Rows[i]["SR"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["SR"]);
                    taxTable.CGST_Rate = dtTaxTable.Rows[i]["CR"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["CR"]);
                    taxTable.IGST_Rate = dtTaxTable.Rows[i]["IR"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["IR"]);
                    taxTable.SGST_Amount = dtTaxTable.Rows[i]["SAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["SAmt"]);
                    taxTable.CGST_Amount = dtTaxTable.Rows[i]["CAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["CAmt"]);
                    taxTable.IGST_Amount = dtTaxTable.Rows[i]["IAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["IAmt"]);
                    // The VAT and Cess columns are read and saved here but are not among the cells
                    // RetriveTaxTableDetails writes back.
                    taxTable.VAT_Account = dtTaxTable.Rows[i]["VATAC"] == (System.DBNull.Value) || dtTaxTable.Rows[i]["VATAC"] == null ? "" : Convert.ToString(dtTaxTable.Rows[i]["VATAC"]);
                    taxTable.VAT_Rate = dtTaxTable.Rows[i]["VATR"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["VATR"]);
                    taxTable.VAT_Amount = dtTaxTable.Rows[i]["VATAMT"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["VATAMT"]);
                    taxTable.Cess_Account = dtTaxTable.Rows[i]["CEA"] == (System.DBNull.Value) || dtTaxTable.Rows[i]["CEA"] == null ? "" : Convert.ToString(dtTaxTable.Rows[i]["CEA"]);
                    taxTable.Cess_Rate = dtTaxTable.Rows[i]["CER"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["CER"]);
                    taxTable.Cess_Amount = dtTaxTable.Rows[i]["CEAMT"] is DBNull ? 0 : Convert.ToDecimal(dtTaxTable.Rows[i]["CEAMT"]);
                    // The company id is the static value set on FrmLogin, so it is the same for
                    // every row of the batch.
                    taxTable.CompanyId = FrmLogin.CompanyId;
                    // No DBNull test is needed for the result here because Convert.ToString of
                    // DBNull.Value returns an empty string, matching the other columns.
                    taxTable.RowId = Convert.ToString(dtTaxTable.Rows[i]["RowId"]);
                    // The zero-based row index, so three tax rows get 0, 1 and 2.
                    taxTable.BodySerialNo = i;
                    lstTaxTable.Add(taxTable);

                }
                // A single batch insert, reached only when the table has at least one row.
                objTC.InsertTaxTableDetailEntity(lstTaxTable);
            }
            return true;
        }

        #region DebitNoteDetails

        /// <summary>
        /// Debit note details are removed through objTC's finance-note delete, with objTC's result
        /// returned unchanged.
        /// </summary>
        public bool DeleteDebitNoteDetails(string TransId)
        {
            return objTC.DeleteFinanceNoteDetails(TransId);
        }
        #endregion
    }
}
