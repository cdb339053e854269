/*
 * Builds inventory and ledger entities for opening stock, bill-of-materials and direct-production
 * transactions, and runs ad-hoc SQL lookups for pending bills, loan balances, deposit instalments
 * and purchase history. Most persistence and querying is handed to objTC; the loan methods pass
 * JObject payloads to objAPILC. Grid-loading methods share one pattern: clear the grid's bound
 * DataTable, append one blank row per result, then fill cells through the GridView by row handle
 * 0..n-1. Save methods that take isUpdate delete the transaction's existing inventory rows before
 * inserting the rebuilt list, so a save replaces rather than appends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Entities;
using TestWebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Passes the product, batch, transaction and MRP straight to objTC and returns true
        /// unconditionally; any exception from objTC reaches the caller instead of producing false.
        /// </summary>
        public bool DeleteStockLedgerByProductBatchMRPDetails(string Product, string BatchId, string TransId, decimal MRP)
        {
            objTC.DeleteStockLedgerByProductBatchMRPDetails(Product, BatchId, TransId, MRP);
            return true;
        }

        /// <summary>
        /// Same pass-through shape as the method above, for the inventory MRP records: returns true
        /// unconditionally and lets exceptions from objTC propagate.
        /// </summary>
        public bool DeleteInvenMRPByUsingProductAndBatch(string Product, string BatchId, string TransId, decimal MRP)
        {
            objTC.DeleteInvenMRPByUsingProductAndBatch(Product, BatchId, TransId, MRP);
            return true;
        }

        /// <summary>
        /// Builds one opening-stock inventory line in memory without saving it. The UOM comes from
        /// lstProductUOM and the alternate UOM from lstBatchUOM or the UOM, depending on the
        /// BatchWiseUOM feature. Price fields are derived from Rate and Quantity with no tax or
        /// discount. The i argument becomes BodySerialNo, so callers pass each line's position.
        /// </summary>
        public C12001_InventoryDetailsEntity InsertCreateOSSingleInvoiceOpeningStockDetails(string TransId, string Rowid,
            int i, string Product, string Batch, string Location, string Bin, decimal MRP, decimal Rate, decimal Quantity, List<C10001_AssignMasterDetailsEntity> lstProductUOM, List<C10001_AssignHSNCodeEntity> lstBatchUOM)
        {
            C12001_InventoryDetailsEntity EntityModel = new C12001_InventoryDetailsEntity();
            EntityModel.TransId = TransId;
            EntityModel.BarCode = string.Empty;
            EntityModel.Product = Product;
            EntityModel.ProductBatch = Batch;
            EntityModel.MRP = MRP;

            string strUom = "";
            // When no entry in lstProductUOM matches the product, Find returns null and reading
            // AssignMaster throws. The catch turns that case, or a null list, into an empty UOM
            // rather than failing the line.
            try
            {
                strUom = lstProductUOM.Find(P => P.MasterId == Convert.ToString(EntityModel.Product)).AssignMaster.ToString();
            }
            catch (Exception exx)
            {
                strUom = string.Empty;
            }

            EntityModel.UOM = strUom;

            // Reads the feature flag from FrmMainForm.lstFCDEnt outside any try block, so that
            // list must hold an entry whose Id is BatchWiseUOM. When the flag is on, the alternate
            // UOM is the ProductType of the lstBatchUOM entry keyed by batch, empty if none
            // matches. When it is off, the alternate UOM repeats the product UOM.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == (int)FeatureEnum.BatchWiseUOM).Status)
            {
                string strAUom = "";
                try
                {
                    strAUom = lstBatchUOM.Find(P => P.MasterId == Convert.ToString(EntityModel.ProductBatch)).ProductType.ToString();
                }
                catch (Exception exx)
                {
                    strAUom = string.Empty;
                }
                EntityModel.AUOM = strAUom;
            }
            else
                EntityModel.AUOM = strUom;
            EntityModel.Bin = Bin;
            // With a conversion factor of 1, the SKU quantity equals the entered quantity, and
            // ordered and pending quantities start at zero.
            EntityModel.ConversionFactor = 1;
            EntityModel.Quantity = Quantity;
            EntityModel.QuantityInSKU = Quantity;
            EntityModel.OrderedQuantity = 0;
            EntityModel.OrderedQtyInSKU = 0;
            EntityModel.PendingQuantity = 0;
            EntityModel.PendingQtyInSKU = 0;
            EntityModel.Inclusive = false;
            EntityModel.Rate = Rate;
            EntityModel.Tax = 0;
            // Gross is Rate times Quantity; with Tax and Discount at zero, Net and AfterDiscount
            // are the same value. For example, Rate 12.50 and Quantity 8 give Gross, Net and
            // AfterDiscount all 100.00.
            EntityModel.Gross = Rate * Quantity;
            EntityModel.Net = EntityModel.Gross;

            // Discount and contra accounts are set to "-1" here, whereas the BOM and
            // direct-production lines below leave them as string.Empty.
            EntityModel.Discount_A_C = "-1";
            EntityModel.ContraAccount = "-1";
            EntityModel.AgstNo = string.Empty;
            EntityModel.Discount = 0;
            EntityModel.Discount_A_C = "-1";
            EntityModel.AfterDiscount = EntityModel.Gross;

            // The caller supplies RowId, and the transaction-reference fields (TRowId, TBillRef,
            // TTransId) are left empty.
            EntityModel.RowId = Rowid;
            EntityModel.TRowId = string.Empty;
            EntityModel.TBillRef = string.Empty;
            EntityModel.TTransId = string.Empty;
            EntityModel.BodySerialNo = i;

            EntityModel.Location = Location;


            return EntityModel;

        }

        /// <summary>
        /// Same line construction as the method above, but the caller passes the UOM directly. That
        /// UOM is used for both UOM and AUOM, with no list lookups and no feature-flag check.
        /// </summary>
        public C12001_InventoryDetailsEntity InsertCreateOSSingleInvoiceOpeningStockDetails1(string TransId, string Rowid,
            int i, string Product, string Batch, string Location, string Bin, decimal MRP, decimal Rate, decimal Quantity, string UOM)
        {
            C12001_InventoryDetailsEntity EntityModel = new C12001_InventoryDetailsEntity();
            EntityModel.TransId = TransId;
            EntityModel.BarCode = string.Empty;
            EntityModel.Product = Product;
            EntityModel.ProductBatch = Batch;
            EntityModel.MRP = MRP;
            EntityModel.UOM = UOM;
            EntityModel.AUOM = UOM;
            EntityModel.Bin = Bin;
            EntityModel.ConversionFactor = 1;
            EntityModel.Quantity = Quantity;
            EntityModel.QuantityInSKU = Quantity;
            EntityModel.OrderedQuantity = 0;
            EntityModel.OrderedQtyInSKU = 0;
            EntityModel.PendingQuantity = 0;
            EntityModel.PendingQtyInSKU = 0;
            EntityModel.Inclusive = false;
            EntityModel.Rate = Rate;
            EntityModel.Tax = 0;
            EntityModel.Gross = Rate * Quantity;
            EntityModel.Net = EntityModel.Gross;

            EntityModel.Discount_A_C = "-1";
            EntityModel.ContraAccount = "-1";
            EntityModel.AgstNo = string.Empty;
            EntityModel.Discount = 0;
            EntityModel.Discount_A_C = "-1";
            EntityModel.AfterDiscount = EntityModel.Gross;

            EntityModel.RowId = Rowid;
            EntityModel.TRowId = string.Empty;
            EntityModel.TBillRef = string.Empty;
            EntityModel.TTransId = string.Empty;
            EntityModel.BodySerialNo = i;

            EntityModel.Location = Location;

            return EntityModel;

        }
        

        /// <summary>
        /// Loads bills for the given account, branch and bill type dated on or before BillDate that
        /// still carry an unadjusted balance, and writes them into the grid. Each shown row has
        /// zeroed entry columns and a fresh RowId.
        /// </summary>
        public void GetBillPharmaPendingDetails(GridControl gridGC, GridView gview, string Branch, string Account, string Executive, DateTime BillDate, string BillType, string TransId, bool IsUpdate)
        {
            StringBuilder grp = new StringBuilder();
            // Values are passed through EscapeSqlLiteral and embedded as T-SQL variables. BillDate
            // is written as MM-dd-yyyy text into a date variable, so only the date part takes part
            // in the BillDate filter.
            grp.AppendLine(" declare @Branch nvarchar(50)='" + EscapeSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + EscapeSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + EscapeSqlLiteral(BillType) + "' ");
            grp.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount]  ");
            // AlreadyAdjusted sums every adjustment recorded against this bill, matched on its
            // RowId and TransId, or 0 when there are none.
            grp.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId ");

            // When editing an existing transaction, its own adjustments are left out of the total.
            // This way the bill's balance is shown as it was before this transaction adjusted it.
            if (IsUpdate)
            {
                grp.AppendLine(" and aa.TransId<>'" + EscapeSqlLiteral(TransId) + "'   ), 0)[AlreadyAdjusted]  ");
            }
            else
            {
                grp.AppendLine("   ), 0)[AlreadyAdjusted]  ");
            }
            grp.AppendLine(" ,a.Customer,b.BillReference  ");
            grp.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            grp.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId    ");
            grp.AppendLine(" where a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType ");
            // The executive filter is applied only when Executive is neither null, empty nor "-1";
            // any of those three values lists bills for all executives.
            if (Executive != null && Executive != string.Empty && Executive != "-1")
            {
                grp.AppendLine(" and b.Executive='" + EscapeSqlLiteral(Executive) + "' ");
            }
            // Repeats the adjustment subquery, including the same IsUpdate exclusion, so only
            // bills whose amount exceeds the adjusted total are returned. Fully settled bills drop
            // out.
            grp.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId  ");
            if (IsUpdate)
            {
                grp.AppendLine(" and aa.TransId<>'" + EscapeSqlLiteral(TransId) + "'  ),0)> 0  ");
            }
            else
            {
                grp.AppendLine("   ),0)> 0  ");
            }
            DataTable dtPending = objTC.GetDataTableUsingQry(grp.ToString());
            DataTable dtGrid = (DataTable)gridGC.DataSource;
            // The existing rows of the bound table are removed first, so the grid never mixes an
            // earlier account's bills with these.
            if (dtGrid != null && dtGrid.Rows.Count > 0)
            {
                dtGrid.Rows.Clear();
            }
            if (dtPending.Rows.Count > 0)
            {
                // Blank rows are added to the bound table first, and cells are then written
                // through the view by row handle. The view's handle it is filled from result row
                // it.
                for (int j = 0; j < dtPending.Rows.Count; j++)
                {
                    DataRow add = dtGrid.NewRow();
                    dtGrid.Rows.Add(add);
                }
                gridGC.DataSource = dtGrid;
                for (int it = 0; it < dtPending.Rows.Count; it++)
                {
                    gview.SetRowCellValue(it, "TTransId", dtPending.Rows[it]["TransId"]);

                    gview.SetRowCellValue(it, "BillNo", dtPending.Rows[it]["BillNo"]);
                    gview.SetRowCellValue(it, "BDate", Convert.ToDateTime(dtPending.Rows[it]["BillDate"]));
                    gview.SetRowCellValue(it, "BillRef", dtPending.Rows[it]["BillReference"]);
                    gview.SetRowCellValue(it, "BAmt", dtPending.Rows[it]["BillAmount"]);
                    gview.SetRowCellValue(it, "AA", dtPending.Rows[it]["AlreadyAdjusted"]);
                    // The balance is recomputed on the client from the two query columns. For
                    // example, BillAmount 1000 and AlreadyAdjusted 400 give BalAmt 600.
                    gview.SetRowCellValue(it, "BalAmt", Convert.ToDecimal(dtPending.Rows[it]["BillAmount"]) - Convert.ToDecimal(dtPending.Rows[it]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(it, "Trowid", dtPending.Rows[it]["RowId"]);
                    gview.SetRowCellValue(it, "DAmt1", 0m);
                    gview.SetRowCellValue(it, "DAmt2", 0m);
                    gview.SetRowCellValue(it, "ADAmt", 0m);
                    // Each displayed row gets a new GUID as its RowId, while Trowid keeps the
                    // pending bill's own RowId as the link back to the bill.
                    gview.SetRowCellValue(it, "RowId", Guid.NewGuid().ToString());
                }
            }
            else
            {
                // With no pending bills, the cleared table is reassigned only when it held rows;
                // the earlier Clear has already emptied it.
                if (dtGrid != null && dtGrid.Rows.Count > 0)
                {
                    gridGC.DataSource = dtGrid;
                }

            }
        }

        /// <summary>
        /// Returns total debits minus total credits from the ledger, where ProfitCenter equals
        /// AccountNo and Account equals LoanType, as a string. For example, debits of 5000 and
        /// credits of 1200 return the string form of 3800.
        /// </summary>
        public string GetBalancePrinciples(string AccountNo, string LoanType)
        {
            try
            {
                DataTable dt = new DataTable(); StringBuilder grp = new StringBuilder();
                grp.AppendLine(" select (Sum(Debit)-Sum(Credit)) from [10001_LedgerDetails]  where ProfitCenter='" + EscapeSqlLiteral(AccountNo) + "' and Account='" + EscapeSqlLiteral(LoanType) + "' ");
                dt = objTC.GetDataTableUsingQry(grp.ToString());
                // A SUM over no matching rows yields NULL. That case, an empty result, or any
                // exception all return "0.00".
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
                else
                {
                    return "0.00";
                }
            }
            catch (Exception ex)
            {
                return "0.00";
            }
        }

        /// <summary>
        /// Looks up the monthly instalment of the deposit account numbered AccountNo. It joins
        /// deposit, general-info, transaction-ID, deposit-number and account-type tables, filtered
        /// to TransType '230006', DepositType '4' and Deposit 1.
        /// </summary>
        public decimal GetAccountNoType(string AccountNo)
        {
            try
            {
                DataTable dt = new DataTable(); 
                StringBuilder grp = new StringBuilder();
                // isnull turns a missing instalment into 0. When several rows match, only the
                // first row's value is used.
                grp.AppendLine(" select  isnull(Monthlyinstallment,0)[Monthlyinstallment] from [13001_DepositGeneralDetails] dd inner join [10001_GeneralInfoDetails] gi on dd.TransId=gi.TransId ");
                grp.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=gi.TransId and td.TransType='230006' ");
                grp.AppendLine(" inner join [13001_DepositNumberDetails] dn on dn.Transid=gi.TransId  ");
                grp.AppendLine(" inner join [13001_AccountTypeDetails] at on at.Masterid=gi.AccountId and DepositType='4' and Deposit=1 ");
                grp.AppendLine("where td.TransType='230006' and DepositType='4' and Deposit=1 and AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                dt = objTC.GetDataTableUsingQry(grp.ToString());
                // No matching row, a null or empty value, or any exception during the query all
                // give 0. Callers therefore cannot tell a zero instalment from a missing account.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the latest Date among loan records for AccountNo that have TransType '230007',
        /// account-type LoanType '10' and Loan 1, and that have ledger rows under that profit
        /// centre. Falls back to dtDate when nothing is found.
        /// </summary>
        public DateTime VerifyCashCreditloan(DateTime dtDate, string AccountNo, string TransId, bool IsUpdate)
        {
            try
            {
                DataTable dt = new DataTable(); StringBuilder grp = new StringBuilder();
                // Both branches build the same query. The update branch additionally excludes
                // ledger rows that belong to TransId, so the transaction being edited does not
                // count towards the match.
                if(IsUpdate == false)
                {
                    grp.AppendLine("select Max(Date) from [13001_LoanGeneralDetails] l inner join [10001_TransIDDetails] td on td.TransId=l.TransId and td.TransType='230007' ");
                    grp.AppendLine(" inner join [13001_AccountTypeDetails] at on at.Masterid=l.LoanType and at.LoanType='10' and Loan=1  ");
                    grp.AppendLine("inner join [10001_LedgerDetails] al on al.ProfitCenter=l.AccountNo ");
                    grp.AppendLine("  where td.TransType='230007' and at.LoanType='10' and Loan=1 and l.AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                }
                else
                {
                    grp.AppendLine("select Max(Date) from [13001_LoanGeneralDetails] l inner join [10001_TransIDDetails] td on td.TransId=l.TransId and td.TransType='230007' ");
                    grp.AppendLine(" inner join [13001_AccountTypeDetails] at on at.Masterid=l.LoanType and at.LoanType='10' and Loan=1  ");
                    grp.AppendLine("inner join [10001_LedgerDetails] al on al.ProfitCenter=l.AccountNo and  al.TransId<>'"+ EscapeSqlLiteral(TransId) + "' ");
                    grp.AppendLine("  where td.TransType='230007' and at.LoanType='10' and Loan=1 and l.AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                }
                
                dt = objTC.GetDataTableUsingQry(grp.ToString());
                // MAX over no rows returns NULL, which falls back to the caller's dtDate; a query
                // failure does the same.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToDateTime(dt.Rows[0][0]);
                }
                else
                {
                    return dtDate;
                }
            }
            catch (Exception ex)
            {
                return dtDate;
            }
        }

        /// <summary>
        /// Rebuilds the bill-of-materials inventory lines for transId from the grid's bound
        /// DataTable and inserts them in one call. Only the PI, UOM and Qty columns are read;
        /// price, batch and location fields are zero or empty.
        /// </summary>
        public bool InsertBOMDetails(string transId, GridControl gridInvoice, bool isUpdate)
        {
            // On update, the transaction's inventory rows are deleted before the insert; without
            // this step, saving an edited BOM would keep the old lines alongside the new ones.
            if (isUpdate)
            {
                objTC.DeleteInventoryDetails(transId);
            }
            List<C12001_InventoryDetailsEntity> lstInvEntity = new List<C12001_InventoryDetailsEntity>();
            DataTable dtRows = (DataTable)gridInvoice.DataSource;
            for (int it = 0; it < dtRows.Rows.Count; it++)
            {
                C12001_InventoryDetailsEntity entityInvEntity = new C12001_InventoryDetailsEntity();
                entityInvEntity.TransId = transId;
                entityInvEntity.BarCode = "";
                // A DBNull cell becomes an empty string for text columns and 0 for quantities.
                // Blank grid rows are therefore saved as empty lines rather than skipped.
                entityInvEntity.Product = dtRows.Rows[it]["PI"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["PI"]);
                entityInvEntity.ProductBatch = "";
                entityInvEntity.Location = "";
                entityInvEntity.MRP = 0;
                // Both UOM and AUOM take the grid's UOM column, matching the conversion factor of
                // 1 set below.
                entityInvEntity.UOM = dtRows.Rows[it]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["UOM"]);
                entityInvEntity.AUOM = dtRows.Rows[it]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["UOM"]);
                entityInvEntity.Bin = "";
                entityInvEntity.ConversionFactor = 1;
                entityInvEntity.Quantity = dtRows.Rows[it]["Qty"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["Qty"]);
                entityInvEntity.QuantityInSKU = dtRows.Rows[it]["Qty"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["Qty"]);
                entityInvEntity.OrderedQuantity = 0;
                entityInvEntity.OrderedQtyInSKU = 0;
                entityInvEntity.PendingQuantity = 0;
                entityInvEntity.PendingQtyInSKU = 0;
                entityInvEntity.Inclusive = false;
                entityInvEntity.Rate = 0;
                entityInvEntity.Tax = 0;
                entityInvEntity.Net = 0;
                entityInvEntity.Gross = 0;
                entityInvEntity.Discount_A_C = string.Empty;
                entityInvEntity.ContraAccount = string.Empty;
                entityInvEntity.AgstNo = string.Empty;
                entityInvEntity.Discount = 0;
                entityInvEntity.Discount__ = 0;
                entityInvEntity.AfterDiscount = 0;
                // A fresh GUID is generated on every save, so the same BOM line gets a different
                // RowId each time it is saved.
                entityInvEntity.RowId = Guid.NewGuid().ToString();
                entityInvEntity.TRowId = "";
                entityInvEntity.TBillRef = "";
                entityInvEntity.TTransId = "";
                entityInvEntity.FreeQuality = 0;
                entityInvEntity.FreeQualityInSKU = 0;
                entityInvEntity.FreeUOM = "";
                entityInvEntity.FreeConversion = 0;
                // BodySerialNo is the row's index in the bound DataTable, starting at 0.
                entityInvEntity.BodySerialNo = it;
                lstInvEntity.Add(entityInvEntity);
            }
            // Returns true unconditionally once the insert call returns; failures surface as
            // exceptions from objTC.
            objTC.InsertInventoryDetails(lstInvEntity);
            return true;
        }

        /// <summary>
        /// Loads the saved inventory lines for transId and shows their product, UOM and quantity in
        /// the grid. It is the read-back counterpart of InsertBOMDetails.
        /// </summary>
        public void RetriveBOMDetails(string transId, GridView gviewInvoice, GridControl gridInvoice)
        {
            List<C12001_InventoryDetailsEntity> lstInvenEntity = new List<C12001_InventoryDetailsEntity>();
            // A null result from objTC is treated as an empty list, which leaves the grid cleared.
            var enumInevEnt = objTC.GettingInventoryDetails(transId);
            if (enumInevEnt != null)
            {
                lstInvenEntity = enumInevEnt.ToList();
            }
            DataTable dtRows = (DataTable)gridInvoice.DataSource;
            if (dtRows != null && dtRows.Rows.Count > 0)
            {
                dtRows.Rows.Clear();
            }
            if (lstInvenEntity.Count > 0)
            {
                // One blank row is appended per saved line, then cells are filled by row handle in
                // the list's order.
                for (int j = 0; j < lstInvenEntity.Count; j++)
                {
                    DataRow add = dtRows.NewRow();
                    dtRows.Rows.Add(add);
                }
                gridInvoice.DataSource = dtRows;

                for (int it = 0; it < lstInvenEntity.Count; it++)
                {
                    gviewInvoice.SetRowCellValue(it, "PI", lstInvenEntity[it].Product);
                    gviewInvoice.SetRowCellValue(it, "UOM", lstInvenEntity[it].UOM);
                    gviewInvoice.SetRowCellValue(it, "Qty", lstInvenEntity[it].Quantity);
                }
            }
        }



        /// <summary>
        /// Fills the grid with up to five of the most recent purchase rows for the product
        /// (TransType '220204'), each showing date, voucher number, party, MRP and rate.
        /// </summary>
        public void GetProdcutPurchaseHistory(string Product, GridControl gcgrid, GridView gvgrid)
        {
            StringBuilder grp = new StringBuilder();
            // Date is converted to dd-mm-yyyy text (style 105). The grouping collapses duplicate
            // combinations of date, voucher, party, MRP and rate into one row.
            grp.AppendLine(" select convert(nvarchar(50),g.Date,105)[Date],td.Vseries+' '+convert(nvarchar(50),td.Vnumber)[VNO],dbo.GetNAmebyId(g.AccountId)[Party],cast(isnull(id.MRP,0) as decimal(12,2))[MRP],cast(isnull(Id.Rate,0) as decimal(12,2))[Rate], ");
            // ROW_NUMBER ranks the grouped rows newest first, and the result goes into a temporary
            // table, #ttt, that is dropped again in the same batch.
            grp.AppendLine(" ROW_NUMBER() OVER(ORDER BY g.Date desc) AS [Row_Number] into #ttt from [10001_TransIDDetails] td inner join [10001_GeneralInfoDetails] g on td.TransId=g.TransId ");
            grp.AppendLine("inner join [12001_InventoryDetails] id on id.TransId=g.TransId where td.TransType='220204' and id.Product='" + EscapeSqlLiteral(Product) + "' ");
            // Only ranks 1 to 5 are kept, and then ordered by the Date column, which at this point
            // holds the dd-mm-yyyy text.
            grp.AppendLine("group by  g.Date,td.Vseries,td.Vnumber,g.AccountId,id.MRP,Id.Rate select Date,[VNO],[Party],[MRP],[Rate] from #ttt where [Row_Number] in (1,2,3,4,5) order by Date drop table #ttt ");
            DataTable dtpprice = objTC.GetDataTableUsingQry(grp.ToString());
            // The grid is changed only when history exists; with no matching purchases, rows from
            // an earlier lookup stay on screen.
            if (dtpprice.Rows.Count > 0)
            {
                DataTable dtGrid = (DataTable)gcgrid.DataSource;
                if (dtGrid.Rows.Count > 0)
                {
                    dtGrid.Rows.Clear();
                }
                // Blank rows are appended, then filled by handle into columns D, VNO, CI, MRP and
                // R from the query's Date, VNO, Party, MRP and Rate.
                for (int j = 0; j < dtpprice.Rows.Count; j++)
                {
                    dtGrid.Rows.Add(dtGrid.NewRow());
                }
                for (int i = 0; i < dtpprice.Rows.Count; i++)
                {
                    gvgrid.SetRowCellValue(i, "D", dtpprice.Rows[i]["Date"]);
                    gvgrid.SetRowCellValue(i, "VNO", dtpprice.Rows[i]["VNO"]);
                    gvgrid.SetRowCellValue(i, "CI", dtpprice.Rows[i]["Party"]);
                    gvgrid.SetRowCellValue(i, "MRP", dtpprice.Rows[i]["MRP"]);
                    gvgrid.SetRowCellValue(i, "R", dtpprice.Rows[i]["Rate"]);
                }
            }
        }

        /// <summary>
        /// Delegates to objCNC without any handling of its own.
        /// </summary>
        public void DisposeUnitofWorkObject()
        {
            objCNC.DisposeUnitofWorkObject();
        }

        /// <summary>
        /// This method and the four below pass the JObject unchanged to objAPILC and return its
        /// result as is.
        /// </summary>
        public string InsertLoanDetails(JObject data)
        {
            return objAPILC.insertData(data);
        }

        public DataSet GetLoanDetails(JObject data)
        {
            return objAPILC.RetriveData(data);
        }

        public DataSet GetFormLoadLoans(JObject data)
        {
            return objAPILC.GetFormLoadLoans(data);
        }
        
        public string InsertImportLoansData(JObject data)
        {
             return objAPILC.InsertImportData(data);
        }

        public string UpdateLoansMemberNoAndName(JObject data)
        {
            return objAPILC.UpdateLoansMemberNoAndName(data);
        }

        /// <summary>
        /// Builds a balanced two-line ledger entry in memory: Account is debited and ContraAccount
        /// credited with the same Amount. Both lines share RowId, Index and every segment field.
        /// For example, Amount 500 gives line one Account=A, Debit 500, Credit 0, and line two
        /// Account=B, ContraAccount=A, Debit 0, Credit 500.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULedgerTableMultiLine(string Account, string ContraAccount, decimal Amount, string RowId, int Index, string TransId,
            DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo)
        {
            C10001_LedgerDetailsEntity entityLedger = new C10001_LedgerDetailsEntity();
            List<C10001_LedgerDetailsEntity> lstLEDEntity = new List<C10001_LedgerDetailsEntity>();

            entityLedger = new C10001_LedgerDetailsEntity();
            entityLedger.TransId = TransId;
            entityLedger.RowId = RowId;
            entityLedger.BodySerialNo = Index;
            entityLedger.Account = Account;
            entityLedger.ContraAccount = ContraAccount;
            entityLedger.Debit = Amount;
            entityLedger.Credit = 0;
            entityLedger.BodyName = BodyName;

            // Both dates are cut to their Date part, so any time of day passed in is dropped.
            entityLedger.Date = dtDate.Date;
            entityLedger.InstrumentDate = dtInDate.Date;
            entityLedger.Division = Div;
            entityLedger.Department = Dept;
            entityLedger.Project = Project;
            entityLedger.ProfitCenter = PC;
            entityLedger.CostCenter = CC;
            entityLedger.Narration = Naration;
            entityLedger.InstrumentNo = InstrumentNo;

            lstLEDEntity.Add(entityLedger);

            // A new instance is created for the second line; reusing the first object would leave
            // the list holding one entity twice.
            entityLedger = new C10001_LedgerDetailsEntity();
            entityLedger.TransId = TransId;
            entityLedger.RowId = RowId;
            entityLedger.BodySerialNo = Index;
            entityLedger.Account = ContraAccount;
            entityLedger.ContraAccount = Account;
            entityLedger.Debit = 0;
            entityLedger.Credit = Amount;
            entityLedger.BodyName = BodyName;

            entityLedger.Date = dtDate.Date;
            entityLedger.InstrumentDate = dtInDate.Date;
            entityLedger.Division = Div;
            entityLedger.Department = Dept;
            entityLedger.Project = Project;
            entityLedger.ProfitCenter = PC;
            entityLedger.CostCenter = CC;
            entityLedger.Narration = Naration;
            entityLedger.InstrumentNo = InstrumentNo;

            lstLEDEntity.Add(entityLedger);

            return lstLEDEntity;
        }


        /// <summary>
        /// Rebuilds the direct-production inventory lines for transId from the grid and inserts
        /// them in one call, deleting existing rows first when isUpdate is true. It differs from
        /// InsertBOMDetails in the columns it reads and in keeping the grid's RowId.
        /// </summary>
        public bool InsertDirectProductionDetails(string transId, GridControl gridInvoice, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeleteInventoryDetails(transId);
            }
            List<C12001_InventoryDetailsEntity> lstInvEntity = new List<C12001_InventoryDetailsEntity>();
            DataTable dtRows = (DataTable)gridInvoice.DataSource;
            for (int it = 0; it < dtRows.Rows.Count; it++)
            {
                C12001_InventoryDetailsEntity entityInvEntity = new C12001_InventoryDetailsEntity();
                entityInvEntity.TransId = transId;
                entityInvEntity.BarCode = "";
                entityInvEntity.Product = dtRows.Rows[it]["PI"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["PI"]);
                entityInvEntity.ProductBatch = "";
                entityInvEntity.Location = "";
                entityInvEntity.MRP = 0;
                entityInvEntity.UOM = dtRows.Rows[it]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["UOM"]);
                entityInvEntity.AUOM = dtRows.Rows[it]["UOM"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["UOM"]);
                entityInvEntity.Bin = "";
                entityInvEntity.ConversionFactor = 1;
                // IQty feeds Quantity and QuantityInSKU, and BOMQty is stored in OrderedQuantity.
                // RetriveDirectProductionDetails reads both back from the same fields.
                entityInvEntity.Quantity = dtRows.Rows[it]["IQty"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["IQty"]);
                entityInvEntity.QuantityInSKU = dtRows.Rows[it]["IQty"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["IQty"]);
                entityInvEntity.OrderedQuantity = dtRows.Rows[it]["BOMQty"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["BOMQty"]);
                entityInvEntity.OrderedQtyInSKU = 0;
                entityInvEntity.PendingQuantity = 0;
                entityInvEntity.PendingQtyInSKU = 0;
                entityInvEntity.Inclusive = false;
                // Rate comes from column R, and column G fills Net, Gross and AfterDiscount alike,
                // since tax and discount are zero.
                entityInvEntity.Rate = dtRows.Rows[it]["R"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["R"]);
                entityInvEntity.Tax = 0;
                entityInvEntity.Net = dtRows.Rows[it]["G"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["G"]);
                entityInvEntity.Gross = dtRows.Rows[it]["G"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["G"]);
                entityInvEntity.Discount_A_C = string.Empty;
                entityInvEntity.ContraAccount = string.Empty;
                entityInvEntity.AgstNo = string.Empty;
                entityInvEntity.Discount = 0;
                entityInvEntity.Discount__ = 0;
                entityInvEntity.AfterDiscount = dtRows.Rows[it]["G"] is DBNull ? 0 : Convert.ToDecimal(dtRows.Rows[it]["G"]);
                // RowId is taken from the grid rather than generated, so a line keeps the same
                // RowId across saves. A DBNull cell gives an empty RowId.
                entityInvEntity.RowId = dtRows.Rows[it]["RowId"] is DBNull ? string.Empty : Convert.ToString(dtRows.Rows[it]["RowId"]);
                entityInvEntity.TRowId = "";
                entityInvEntity.TBillRef = "";
                entityInvEntity.TTransId = "";
                entityInvEntity.FreeQuality = 0;
                entityInvEntity.FreeQualityInSKU = 0;
                entityInvEntity.FreeUOM = "";
                entityInvEntity.FreeConversion = 0;
                entityInvEntity.BodySerialNo = it;
                lstInvEntity.Add(entityInvEntity);
            }
            // Returns true unconditionally once the insert returns.
            objTC.InsertInventoryDetails(lstInvEntity);
            return true;
        }

        /// <summary>
        /// Read-back counterpart of InsertDirectProductionDetails. It clears the grid, appends one
        /// row per saved line, and restores PI, UOM, IQty, BOMQty, R, G and RowId from the fields
        /// they were saved into.
        /// </summary>
        public void RetriveDirectProductionDetails(string transId, GridView gviewInvoice, GridControl gridInvoice)
        {
            List<C12001_InventoryDetailsEntity> lstInvenEntity = new List<C12001_InventoryDetailsEntity>();
            var enumInevEnt = objTC.GettingInventoryDetails(transId);
            if (enumInevEnt != null)
            {
                lstInvenEntity = enumInevEnt.ToList();
            }
            DataTable dtRows = (DataTable)gridInvoice.DataSource;
            if (dtRows != null && dtRows.Rows.Count > 0)
            {
                dtRows.Rows.Clear();
            }
            if (lstInvenEntity.Count > 0)
            {
                for (int j = 0; j < lstInvenEntity.Count; j++)
                {
                    DataRow add = dtRows.NewRow();
                    dtRows.Rows.Add(add);
                }
                gridInvoice.DataSource = dtRows;

                // Writing RowId back into the grid lets a later save reuse the same identifiers,
                // because the insert method takes RowId from this column.
                for (int it = 0; it < lstInvenEntity.Count; it++)
                {
                    gviewInvoice.SetRowCellValue(it, "PI", lstInvenEntity[it].Product);
                    gviewInvoice.SetRowCellValue(it, "UOM", lstInvenEntity[it].UOM);
                    gviewInvoice.SetRowCellValue(it, "IQty", lstInvenEntity[it].Quantity);
                    gviewInvoice.SetRowCellValue(it, "BOMQty", lstInvenEntity[it].OrderedQuantity);
                    gviewInvoice.SetRowCellValue(it, "R", lstInvenEntity[it].Rate);
                    gviewInvoice.SetRowCellValue(it, "G", lstInvenEntity[it].Gross);
                    gviewInvoice.SetRowCellValue(it, "RowId", lstInvenEntity[it].RowId);
                }
            }
        }

        /// <summary>
        /// Saves the direct-production header into the inventory general-details entity, updating
        /// when IsUpdate is true and inserting otherwise. The header values are stored in fields
        /// with other names, listed below.
        /// </summary>
        public void InsertGeneralDirectProductionDetails(string transId, byte transType, string Product, string UOM, string Quantity, string ActualRate, string Rate, bool IsUpdate)
        {
            C12001_InventoryGeneralDetailsEntity EntityModel = new C12001_InventoryGeneralDetailsEntity();
            // RefBillDate is set to the current time on every call, including updates.
            EntityModel.TransId = transId; EntityModel.RefBillDate = DateTime.Now; EntityModel.Location = ""; EntityModel.CreditPeriod = 0; EntityModel.TransactionType = transType;
            // Mapping: Product goes to PurchaseAccount, UOM to AgstType, ActualRate to
            // CustomerName, Quantity to MobileNo and Rate to DoctorName.
            // RetriveDirectProductionGeneralInfo reads the same fields, so both methods must
            // change together.
            EntityModel.PurchaseAccount = Product; EntityModel.TaxType = ""; EntityModel.AgstType = UOM; EntityModel.CustomerName = ActualRate; EntityModel.MobileNo = Quantity;
            EntityModel.DoctorName = Rate;
            if (IsUpdate)
            {
                objTC.UpdateInventoryGeneralDetails(transId, EntityModel);
            }
            else
            {
                objTC.InsertInventoryGeneralDetails(EntityModel);
            }
        }

        /// <summary>
        /// Loads the general-details entity for transId and puts the stored product, UOM, quantity,
        /// actual rate and rate back into the editors, using the field mapping set in
        /// InsertGeneralDirectProductionDetails. Returns true unconditionally.
        /// </summary>
        public bool RetriveDirectProductionGeneralInfo(string transId, LookUpEdit lueProduct, LookUpEdit lueuom,
                TextEdit txtQuantity, TextEdit txtActualRate, TextEdit txtRate)
        {
            C12001_InventoryGeneralDetailsEntity EntityModel = objTC.GetingInventoryGeneralDetailsById(transId);
            // The stored value is turned into display text and then back into a key through the
            // lookup's own properties. EditValue is thus set from what the lookup's data source
            // returns for that text.
            lueProduct.EditValue = lueProduct.Properties.GetKeyValueByDisplayText(lueProduct.Properties.GetDisplayText(EntityModel.PurchaseAccount));
            lueuom.EditValue = lueuom.Properties.GetKeyValueByDisplayText(lueuom.Properties.GetDisplayText(EntityModel.AgstType));
            // Quantity, rate and actual rate were stored as strings, so they are copied back into
            // the text editors without parsing.
            txtQuantity.Text = Convert.ToString(EntityModel.MobileNo);
            txtRate.Text = Convert.ToString(EntityModel.DoctorName);
            txtActualRate.Text = Convert.ToString(EntityModel.CustomerName);
            return true;
        }

    }

}
