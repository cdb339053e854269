/*
 * Pours the tables of a saved asset voucher back into the asset screen's editors and grids, and
 * turns the serial-number table back into entities for saving. Header, item, extra-detail,
 * charges, transport and summary tables are each converted to entity lists by DataTableToList, and
 * only the first entity is used for single-record parts. RetriveAssetInventoryDetails must run
 * before RetriveAssetAdditionalDetails, because the latter only walks the grid rows already
 * present and matches them on RowId. The serial methods read and write one shared table shape with
 * RIndex, OldSerialNo, NewSerialNo, AssetName, SNO, AssetId and RowId columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The asset voucher (opening, purchase, sale, lease) shown again from the tables that
    /// RetriveAssetData returns, in the grid columns the asset screens set up.
    /// </summary>
    public partial class ImportController
    {
        /// <summary>
        /// Turns the stored value into the lookup's display text and back into the key that the
        /// lookup holds for that text, so the edit value is set to a key from the lookup's own data
        /// source.
        /// </summary>
        private static void SetLookUp(LookUpEdit lue, string value)
        {
            lue.EditValue = lue.Properties.GetKeyValueByDisplayText(lue.Properties.GetDisplayText(value));
        }

        /// <summary>
        /// The grid must be bound to a DataTable, or the cast fails. Its rows are cleared and
        /// replaced by Count empty rows, so the caller can fill row i by index for i from 0 to
        /// Count-1. For example, three stored items leave exactly three blank rows, whatever the
        /// grid showed before.
        /// </summary>
        private static void ResetGridRows(GridControl grid, int Count)
        {
            DataTable dtGrid = (DataTable)grid.DataSource;
            dtGrid.Rows.Clear();
            for (int i = 0; i < Count; i++)
            {
                dtGrid.Rows.Add(dtGrid.NewRow());
            }
            grid.DataSource = dtGrid;
        }

        /// <summary>
        /// Forwards the table and controls to the overload that takes no TransId.
        /// </summary>
        public bool RetriveTransactionGeneralInfoInventory(string TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId,
            LookUpEdit executive, TextEdit billReference, MemoEdit remarks, LookUpEdit lueGstType, LookUpEdit lueGstSubType, bool IsUpdate)
        {
            return RetriveTransactionGeneralInfoInventory(dt, date, branch, currency, exchangeRate, accountId, executive, billReference, remarks, lueGstType, lueGstSubType);
        }

        /// <summary>
        /// As RetriveTransactionGeneralInfoInventory, for the sales invoice whose party is chosen
        /// in a search lookup.
        /// </summary>
        public bool RetriveTransactionGeneralInfoInventorySI(string TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, SearchLookUpEdit accountId,
            LookUpEdit executive, TextEdit billReference, MemoEdit remarks, LookUpEdit lueGstType, LookUpEdit lueGstSubType, bool IsUpdate)
        {
            // A new LookUpEdit stands in for the party, so the shared method fills every other
            // control. The party is then set on the search lookup from the first row's AccountId,
            // using the same display-text round trip as SetLookUp.
            bool result = RetriveTransactionGeneralInfoInventory(dt, date, branch, currency, exchangeRate, new LookUpEdit(), executive, billReference, remarks, lueGstType, lueGstSubType);
            List<C10001_GeneralInfoDetailsEntity> lst = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt);
            if (lst.Count > 0)
            {
                accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(lst[0].AccountId));
            }
            return result;
        }

        /// <summary>
        /// The asset header: credit period, location, reference bill date, purchase account, tax
        /// type, against type, customer name and mobile number.
        /// </summary>
        public bool RetriveAssetGeneralInfo(string TransId, DataTable dt, byte TransactionType, TextEdit txtCredit, LookUpEdit lueLocation, DateEdit deRefBillDate, LookUpEdit luePurchaseAc,
            LookUpEdit lueTaxType, LookUpEdit lueAgstType, TextEdit txtCustomerName, TextEdit txtMobileNo, CheckEdit chkOtherCost)
        {
            List<C12001_AssetGeneralDetailsEntity> lst = GeneralController.DataTableToList<C12001_AssetGeneralDetailsEntity>(dt);
            // An empty header table returns false and leaves every control as it was.
            if (lst.Count == 0)
                return false;
            txtCredit.Text = Convert.ToString(lst[0].CreditPeriod);
            SetLookUp(lueLocation, lst[0].Location);
            // A stored null date leaves the date editor unchanged rather than clearing it.
            if (lst[0].RefBillDate != null)
                deRefBillDate.DateTime = lst[0].RefBillDate.Value;
            SetLookUp(luePurchaseAc, lst[0].PurchaseAccount);
            SetLookUp(lueTaxType, lst[0].TaxType);
            SetLookUp(lueAgstType, lst[0].AgstType);
            txtCustomerName.Text = lst[0].CustomerName;
            txtMobileNo.Text = lst[0].MobileNo;
            return true;
        }

        /// <summary>
        /// The item rows of the asset voucher, in the invoice grid's columns.
        /// </summary>
        public bool RetriveAssetInventoryDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C12001_AssetInventoryDetailsEntity> lst = GeneralController.DataTableToList<C12001_AssetInventoryDetailsEntity>(dtt);
            // Grid rows are recreated to match the stored items one for one. Each stored field is
            // then written into the column named in the invoice grid, so a column renamed on the
            // screen must be renamed here too.
            ResetGridRows(grid, lst.Count);
            for (int i = 0; i < lst.Count; i++)
            {
                gview.SetRowCellValue(i, "BC", lst[i].BarCode);
                gview.SetRowCellValue(i, "PI", lst[i].Product);
                gview.SetRowCellValue(i, "PB", lst[i].ProductBatch);
                gview.SetRowCellValue(i, "Loc", lst[i].Location);
                gview.SetRowCellValue(i, "MRP", lst[i].MRP);
                gview.SetRowCellValue(i, "UOM", lst[i].UOM);
                gview.SetRowCellValue(i, "AltUOM", lst[i].AUOM);
                gview.SetRowCellValue(i, "ConF", lst[i].ConversionFactor);
                gview.SetRowCellValue(i, "B", lst[i].Bin);
                gview.SetRowCellValue(i, "Qty", lst[i].Quantity);
                gview.SetRowCellValue(i, "QtyInSKU", lst[i].QuantityInSKU);
                gview.SetRowCellValue(i, "OrdQty", lst[i].OrderedQuantity);
                gview.SetRowCellValue(i, "OrdQtyInSKU", lst[i].OrderedQtyInSKU);
                gview.SetRowCellValue(i, "PenQty", lst[i].PendingQuantity);
                gview.SetRowCellValue(i, "PenQtyInSKU", lst[i].PendingQtyInSKU);
                gview.SetRowCellValue(i, "FRQty", lst[i].FreeQuality);
                gview.SetRowCellValue(i, "FUOM", lst[i].FreeUOM);
                gview.SetRowCellValue(i, "FCon", lst[i].FreeConversion);
                gview.SetRowCellValue(i, "FRQtyInSKU", lst[i].FreeQualityInSKU);
                gview.SetRowCellValue(i, "rate", lst[i].Rate);
                gview.SetRowCellValue(i, "G", lst[i].Gross);
                gview.SetRowCellValue(i, "INC", lst[i].Inclusive);
                gview.SetRowCellValue(i, "Disac", lst[i].Discount_A_C);
                gview.SetRowCellValue(i, "DP", lst[i].Discount__);
                gview.SetRowCellValue(i, "D", lst[i].Discount);
                gview.SetRowCellValue(i, "ADis", lst[i].AfterDiscount);
                gview.SetRowCellValue(i, "TAmt", lst[i].Tax);
                gview.SetRowCellValue(i, "NetAmt", lst[i].Net);
                gview.SetRowCellValue(i, "AgstNo", lst[i].AgstNo);
                gview.SetRowCellValue(i, "CAC", lst[i].ContraAccount);
                gview.SetRowCellValue(i, "TBillRef", lst[i].TBillRef);
                gview.SetRowCellValue(i, "RowId", lst[i].RowId);
                gview.SetRowCellValue(i, "TRowId", lst[i].TRowId);
                gview.SetRowCellValue(i, "TTransId", lst[i].TTransId);
            }
            return true;
        }

        public bool RetriveAssetInventoryDetailsofSalesinvoice(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            // The sales invoice grid uses the same column names, so the same filler serves it.
            return RetriveAssetInventoryDetails(TransId, dtt, gview, grid);
        }

        /// <summary>
        /// IMEI, brand, colour and size of the item rows, matched on RowId.
        /// </summary>
        public bool RetriveAssetAdditionalDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C12001_AssetAdditionalDetailsEntity> lst = GeneralController.DataTableToList<C12001_AssetAdditionalDetailsEntity>(dtt);
            // Walks the grid's existing data rows, not the stored list. A row is filled only when
            // some stored entity has the same RowId as that row's RowId cell, and rows without a
            // match keep their cells.
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                C12001_AssetAdditionalDetailsEntity objEnt = lst.Find(p => p.RowId == CellText(gview, i, "RowId"));
                if (objEnt == null)
                    continue;
                gview.SetRowCellValue(i, "IMEI", objEnt.IMEI);
                gview.SetRowCellValue(i, "Brnd", objEnt.Brand);
                gview.SetRowCellValue(i, "C", objEnt.Colour);
                gview.SetRowCellValue(i, "S", objEnt.Sizes);
            }
            return true;
        }

        /// <summary>
        /// The charges and deductions rows (AC, ChR, Ded, INC, INCAmt, TAmt, NAmt, RowId).
        /// </summary>
        public bool RetriveChargesDeductionDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C12001_ChargesDeductionsDetailsEntity> lst = GeneralController.DataTableToList<C12001_ChargesDeductionsDetailsEntity>(dtt);
            // Grid rows are recreated to match the stored charges and deductions one for one
            // before they are filled by index.
            ResetGridRows(grid, lst.Count);
            for (int i = 0; i < lst.Count; i++)
            {
                gview.SetRowCellValue(i, "AC", lst[i].Account);
                gview.SetRowCellValue(i, "ChR", lst[i].Charges);
                gview.SetRowCellValue(i, "Ded", lst[i].Deductions);
                gview.SetRowCellValue(i, "INC", lst[i].Inclusive);
                gview.SetRowCellValue(i, "INCAmt", lst[i].InclusiveAmount);
                gview.SetRowCellValue(i, "TAmt", lst[i].Tax);
                gview.SetRowCellValue(i, "NAmt", lst[i].Net);
                gview.SetRowCellValue(i, "RowId", lst[i].RowId);
            }
            return true;
        }

        public List<C10001_PaymentDetailsEntity> RetrivePDDetailsForInvoicesLsit(string TransId, DataTable dtt)
        {
            // Returns the payment rows as entities without touching any control.
            return GeneralController.DataTableToList<C10001_PaymentDetailsEntity>(dtt);
        }

        public bool RetriveTransportDetails(string TransId, DataTable dtt, TextEdit txtLrNo, DateEdit deLrDate, TextEdit txtTransporterName, TextEdit txtOtherInfo1, TextEdit txtOtherInfo2, TextEdit txtOtherInfo3)
        {
            List<C12001_TransportDetailsEntity> lst = GeneralController.DataTableToList<C12001_TransportDetailsEntity>(dtt);
            // An empty transport table returns false and leaves the controls untouched.
            if (lst.Count == 0)
                return false;
            txtLrNo.Text = lst[0].LrNo;
            // A null LR date leaves the date editor unchanged.
            if (lst[0].LrDate != null)
                deLrDate.DateTime = lst[0].LrDate.Value;
            txtTransporterName.Text = lst[0].TransporterName;
            txtOtherInfo1.Text = lst[0].OtherInfo1;
            txtOtherInfo2.Text = lst[0].OtherInfo2;
            txtOtherInfo3.Text = lst[0].OtherInfo3;
            return true;
        }

        public bool RetriveTransSummmeryDetails(string TransId, DataTable dt, TextEdit Column1, TextEdit Column2, TextEdit Column3, TextEdit Column4, TextEdit Column5,
            TextEdit Column6, TextEdit Column7, TextEdit Column8, TextEdit Column9, TextEdit Column10, TextEdit Column11, TextEdit Column12, TextEdit Column13,
            TextEdit Column14, TextEdit Column15, TextEdit Column16, TextEdit Column17, TextEdit Column18, TextEdit RounrdOffAmount, LookUpEdit lueRoundOffType)
        {
            // Forwards to the overload that takes no TransId. The eighteen summary boxes, the
            // round-off amount and its type keep their order.
            return RetriveTransSummmeryDetails(dt, Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12,
                Column13, Column14, Column15, Column16, Column17, Column18, RounrdOffAmount, lueRoundOffType);
        }

        /// <summary>
        /// The serial numbers given to the voucher's assets, back into the serials table the
        /// serial-number dialog fills (the stored serial stands as old and new).
        /// </summary>
        public void ReterivetAssetSeriesDetails(DataTable dtt, DataTable dtSerials)
        {
            List<C12001_AssetSeriesDetailsEntity> lst = GeneralController.DataTableToList<C12001_AssetSeriesDetailsEntity>(dtt);
            // The serials table is emptied first, so reading a voucher replaces any serials
            // already listed.
            dtSerials.Rows.Clear();
            foreach (C12001_AssetSeriesDetailsEntity objEnt in lst)
            {
                DataRow dr = dtSerials.NewRow();
                // A null RIndex becomes 0 and a null SNO becomes 1. The stored serial goes into
                // both OldSerialNo and NewSerialNo, so a row stays unchanged until NewSerialNo is
                // edited.
                dr["RIndex"] = objEnt.RIndex ?? 0;
                dr["OldSerialNo"] = objEnt.SeriesName;
                dr["NewSerialNo"] = objEnt.SeriesName;
                dr["AssetName"] = objEnt.AssetName;
                dr["SNO"] = objEnt.SNO ?? 1;
                dr["AssetId"] = objEnt.AssetId;
                dr["RowId"] = objEnt.RowId;
                dtSerials.Rows.Add(dr);
            }
        }

        /// <summary>
        /// The serial numbers of the serial-number dialog's table, as the voucher saves them.
        /// </summary>
        public List<C12001_AssetSeriesDetailsEntity> InsertAssetSeriesDetails(DataTable dtSerials)
        {
            List<C12001_AssetSeriesDetailsEntity> lst = new List<C12001_AssetSeriesDetailsEntity>();
            foreach (DataRow dr in dtSerials.Rows)
            {
                // Rows marked Deleted are skipped, because reading a deleted row's fields throws
                // in ADO.NET. For example, a table of five rows with one deleted gives four
                // entities.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                C12001_AssetSeriesDetailsEntity objEnt = new C12001_AssetSeriesDetailsEntity();
                objEnt.AssetName = Convert.ToString(dr["AssetName"]);
                // The saved serial is taken from NewSerialNo, so edits made in the dialog are what
                // get stored.
                objEnt.SeriesName = Convert.ToString(dr["NewSerialNo"]);
                objEnt.RowId = Convert.ToString(dr["RowId"]);
                // A DBNull RIndex or SNO is kept as null rather than turned into 0. For example,
                // RIndex 3 stays 3, and an empty cell becomes null.
                objEnt.RIndex = dr["RIndex"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["RIndex"]);
                objEnt.SNO = dr["SNO"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["SNO"]);
                objEnt.AssetId = Convert.ToString(dr["AssetId"]);
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Each leased serial (the asset's stock serial) marked as out on lease, as
        /// 13001_LeaseOutStatus is read when free serials are listed.
        /// </summary>
        public List<C13001_LeaseOutStatusEntity> InsertLeaseOutStatus(DataTable dtSerials)
        {
            List<C13001_LeaseOutStatusEntity> lst = new List<C13001_LeaseOutStatusEntity>();
            foreach (DataRow dr in dtSerials.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                C13001_LeaseOutStatusEntity objEnt = new C13001_LeaseOutStatusEntity();
                // AssetName receives the AssetId column's value, and SerialNo receives
                // OldSerialNo, the serial the row was loaded with.
                objEnt.AssetName = Convert.ToString(dr["AssetId"]);
                objEnt.SerialNo = Convert.ToString(dr["OldSerialNo"]);
                // A fresh GUID is created on every call, so calling this twice for the same table
                // gives two sets of status rows with different ids.
                objEnt.RowId = Guid.NewGuid().ToString();
                // Status true with an empty ClosingTransId marks the serial as out on lease and
                // not yet closed. TRowId ties the status row back to the serial row's RowId.
                objEnt.Status = true;
                objEnt.ClosingTransId = "";
                objEnt.TRowId = Convert.ToString(dr["RowId"]);
                lst.Add(objEnt);
            }
            return lst;
        }
    }
}
