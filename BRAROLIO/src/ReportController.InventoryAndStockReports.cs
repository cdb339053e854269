/*
 * Builds parameterised SQL reports over the inventory, stock ledger, lease, depreciation, tax and
 * pending-bill tables, and returns each result as a DataSet. Each public Retrive method either
 * builds its own query or forwards to a private builder, passing a fixed transaction type code, a
 * received/issued flag, a valuation flag or a type prefix. Every builder starts with DateParams,
 * whose list must supply the @FromDate and @ToDate the SQL reads. It then appends the SQL text
 * that InFilter returns for each filter, handing InFilter that same list. Finally it passes the
 * text and the list together to ParamsReport. Names are resolved inside the SQL through
 * dbo.GetNameById, not in C#.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region Inventory vouchers
        /// <summary>
        /// Item lines of the inventory vouchers of the given types, laid out as
        /// RetriveSalesReturnsReport lays out sales returns.
        /// </summary>
        private DataSet InventoryVouchersReport(string TransTypes, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            // The list starts with the date parameters and is handed to every InFilter call below,
            // so this same list must reach ParamsReport at the end.
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // One row per item line. The inner joins drop any voucher that has no inventory header
            // or no item lines. Location shows the line's own location and falls back to the
            // voucher header's when the line has none.
            sb.AppendLine(" select b.Date,a.VSeries+' '+cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch)Branch,b.ExchangeRate,dbo.GetNameById(b.AccountId)[Account],c.CreditPeriod[Credit Period],dbo.GetNameById(isnull(d.Location,c.Location))Location, ");
            sb.AppendLine(" b.BillReference[Bill Reference],c.RefBillDate[Ref BillDate],dbo.GetNameById(c.PurchaseAccount)[Purchase Account],dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive, ");
            sb.AppendLine(" dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.UOM)UOM,d.Quantity,d.QuantityInSKU,d.MRP,d.Rate,d.Gross,d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks ");
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner join [12001_InventoryDetails] d on c.TransId=d.TransId ");
            // The type filter gets a false flag, unlike the optional filters that follow, so the
            // caller's type code always narrows the rows.
            sb.AppendLine(" where b.Date between @FromDate and @ToDate " + InFilter("a.TransType", TransTypes, false, prms));
            sb.AppendLine(InFilter("b.Branch", Branch, SBranchs, prms) + InFilter("b.AccountId", Accounts, SAccounts, prms) + InFilter("d.Product", Products, SProducts, prms));
            // The location filter tests the same isnull expression the select shows, so a line
            // without its own location is matched through its header location.
            sb.AppendLine(InFilter("d.ProductBatch", Batches, SBatches, prms) + InFilter("isnull(d.Location,c.Location)", Locations, SLocations, prms) + InFilter("d.Bin", Bins, SBins, prms));
            // Lines of one day come out in voucher number order.
            sb.AppendLine(" order by b.Date,a.VNumber ");
            // ParamsReport receives both the finished text and the list that the InFilter calls
            // have been filling.
            return ParamsReport(sb, prms);
        }

        public DataSet RetrivePurchaseInvoiceReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            // Passes its own fixed type code; every filter comes straight from the caller.
            return InventoryVouchersReport("220204", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins);
        }

        public DataSet RetriveOpeningStockReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            return InventoryVouchersReport("220101", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins);
        }

        public DataSet RetriveMaterialReceiptsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts)
        {
            // Batches, locations and bins are not offered here; each goes in as "-1" with its flag
            // set to true instead of a caller value.
            return InventoryVouchersReport("220203", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, "-1", true, "-1", true, "-1", true);
        }

        public DataSet RetrivepurchaseorderReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts)
        {
            // Same shape as RetriveMaterialReceiptsReport, differing only in the type code.
            return InventoryVouchersReport("220201", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, "-1", true, "-1", true, "-1", true);
        }

        public DataSet RetriveAssetOpeningReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos,
            string Locations, bool SLocations, string Bins, bool SBins, string Accounts, bool SAccounts)
        {
            // Assets and serial numbers take the product and batch slots, so they filter d.Product
            // and d.ProductBatch. Accounts comes last in this signature but moves to the account
            // slot.
            return InventoryVouchersReport("250001", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Assets, SAssets, SerialNos, SSerialNos, Locations, SLocations, Bins, SBins);
        }

        public DataSet RetriveAssetPurchaseInvoiceReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos,
            string Locations, bool SLocations, string Bins, bool SBins, string Accounts, bool SAccounts)
        {
            // Same argument mapping as RetriveAssetOpeningReport under another type code.
            return InventoryVouchersReport("250002", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Assets, SAssets, SerialNos, SSerialNos, Locations, SLocations, Bins, SBins);
        }

        /// <summary>
        /// Purchase invoices one line each, with their totals, as RetriveSalesBookReport lists
        /// sales invoices.
        /// </summary>
        public DataSet RetrivePurchaseBookReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // One row per voucher rather than per item line, since no item table is joined here.
            sb.AppendLine(" select b.Date,a.VSeries+' '+cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch)Branch,dbo.GetNameById(b.AccountId)[Supplier],b.BillReference[Bill Reference],c.RefBillDate[Ref BillDate],b.ExchangeRate,dbo.GetNameById(c.Location)Location ");
            // The numbered summary columns are cast to two decimals and given their report
            // headings here. Round Off Amount is passed through uncast.
            sb.AppendLine(" ,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,cast(d.Column4 as decimal(12,2))[Gross],cast(d.Column5 as decimal(12,2))[Discount],cast(d.Column6 as decimal(12,2))[Invoice Tax],cast(d.Column7 as decimal(12,2))[Net],cast(d.Column8 as decimal(12,2))[Charges] ");
            sb.AppendLine(" ,cast(d.Column9 as decimal(12,2))[Charges Tax],cast(d.Column10 as decimal(12,2))[Deduction],cast(d.Column11 as decimal(12,2))[Deduction Tax],cast(d.Column12 as decimal(12,2))[Bill Value],d.RoundOfAmount[Round Off Amount],cast(d.Column13 as decimal(12,2))[Net Value],cast(d.Column14 as decimal(12,2))[Adjusted Value],cast(d.Column15 as decimal(12,2))[Total Value] ");
            // The summary table is left joined, so a voucher with no summary row still appears,
            // with every total null.
            sb.AppendLine(" from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [12001_InventoryGeneralDetails] c on b.TransId=c.TransId left join [TransSummeryDetails] d on a.TransId=d.TransId ");
            // The type code is written into the SQL rather than passed to InFilter; it is the same
            // code RetrivePurchaseInvoiceReport passes.
            sb.AppendLine(" where a.TransType='220204' and b.Date between @FromDate and @ToDate " + InFilter("b.AccountId", Account, IsAccount, prms) + InFilter("b.Branch", Branch, IsBranch, prms));
            sb.AppendLine(" order by b.Date,a.VNumber ");
            return ParamsReport(sb, prms);
        }
        #endregion

        #region Stock
        /// <summary>
        /// Stock ledger lines received (StockIn) or issued between the dates with their vouchers.
        /// </summary>
        private DataSet StockMovementReport(bool StockIn, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins, string Executives, bool SExecutives)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // Transaction shows the menu name for the voucher's type. Because MenuItemDetails is
            // left joined, it falls back to the raw type code when no menu row matches.
            sb.AppendLine(" select st.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],isnull(mn.MenuName,t.TransType)[Transaction],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(g.AccountId)[Account],dbo.GetNameById(g.Executive)Executive, ");
            sb.AppendLine(" dbo.GetNameById(st.ProductId)Product,dbo.GetNameById(st.ProductBatch)ProductBatch,dbo.GetNameById(st.Location)Location,dbo.GetNameById(st.Bin)Bin,dbo.GetNameById(st.UOM)UOM, ");
            // StockIn chooses which side of the ledger line fills the three shared columns, so
            // both movement reports keep the same headings.
            sb.AppendLine(StockIn ? " st.ReceivedQty[Quantity],st.ReceivedQtyInSKU[Quantity In SKU],st.ReceivedValue[Value] " : " st.IssuedQty[Quantity],st.IssuedQtyInSKU[Quantity In SKU],st.IssuedValue[Value] ");
            sb.AppendLine(" from [12001_StockLedgerDetails] st inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId inner join [10001_TransIDDetails] t on t.TransId=st.TransId left join MenuItemDetails mn on mn.MenuId=t.TransType ");
            // Lines with nothing on the chosen side are dropped. A line carrying both a received
            // and an issued quantity appears in both reports.
            sb.AppendLine(" where st.Date between @FromDate and @ToDate and " + (StockIn ? "st.ReceivedQty>0 " : "st.IssuedQty>0 "));
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("g.AccountId", Accounts, SAccounts, prms) + InFilter("st.ProductId", Products, SProducts, prms) + InFilter("st.ProductBatch", Batches, SBatches, prms));
            // The executive filter tests the voucher header's executive, not anything on the
            // ledger line.
            sb.AppendLine(InFilter("st.Location", Locations, SLocations, prms) + InFilter("st.Bin", Bins, SBins, prms) + InFilter("g.Executive", Executives, SExecutives, prms));
            sb.AppendLine(" order by st.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveStockInReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            // The stock-in report offers no executive filter, so it passes "-1" with the flag
            // true.
            return StockMovementReport(true, FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins, "-1", true);
        }

        public DataSet RetriveStockOutReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins, string Executives, bool SExecutives)
        {
            // Differs from RetriveStockInReport only in the flag and in passing the caller's
            // executive filter.
            return StockMovementReport(false, FromDate, Todate, Branch, SBranchs, Accounts, SAccounts, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins, Executives, SExecutives);
        }

        /// <summary>
        /// Opening (before FromDate), received, issued and closing quantity per product, batch,
        /// location and bin; with Valuation, the closing quantity at its average received cost.
        /// </summary>
        private DataSet StockPositionReport(bool Valuation, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Products, bool SProducts,
            string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select dbo.GetNameById(st.ProductId)Product,dbo.GetNameById(st.ProductBatch)ProductBatch,dbo.GetNameById(st.Location)Location,dbo.GetNameById(st.Bin)Bin, ");
            // Opening nets everything before FromDate, while Received and Issued cover FromDate to
            // ToDate. With the upper bound in the where clause, Closing equals Opening + Received
            // - Issued. For example, 100 in and 30 out before the period, then 50 in and 40 out
            // within it, give Opening 70, Received 50, Issued 40 and Closing 80.
            sb.AppendLine(" sum(case when st.Date<@FromDate then st.ReceivedQty-st.IssuedQty else 0 end)[Opening], ");
            sb.AppendLine(" sum(case when st.Date>=@FromDate then st.ReceivedQty else 0 end)[Received],sum(case when st.Date>=@FromDate then st.IssuedQty else 0 end)[Issued], ");
            sb.AppendLine(" sum(st.ReceivedQty-st.IssuedQty)[Closing] ");
            // Average Cost spreads all received value up to ToDate, not just the period's, over
            // all received quantity. With 100 received worth 1000 and 50 worth 600 it is 1600/150
            // = 10.67, and a closing of 80 is valued at about 853.33. A group with nothing
            // received gets 0 for both columns instead of dividing by zero.
            if (Valuation)
                sb.AppendLine(" ,case when sum(st.ReceivedQty)=0 then 0 else sum(st.ReceivedValue)/sum(st.ReceivedQty) end [Average Cost],case when sum(st.ReceivedQty)=0 then 0 else sum(st.ReceivedValue)/sum(st.ReceivedQty)*sum(st.ReceivedQty-st.IssuedQty) end [Closing Value] ");
            // There is no lower date bound, because the opening needs the whole history up to
            // ToDate. The header join serves only the branch filter.
            sb.AppendLine(" from [12001_StockLedgerDetails] st inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId where st.Date<=@ToDate ");
            sb.AppendLine(InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("st.ProductId", Products, SProducts, prms) + InFilter("st.ProductBatch", Batches, SBatches, prms) + InFilter("st.Location", Locations, SLocations, prms) + InFilter("st.Bin", Bins, SBins, prms));
            // One row per product, batch, location and bin, sorted by the product and batch names
            // in select positions 1 and 2.
            sb.AppendLine(" group by st.ProductId,st.ProductBatch,st.Location,st.Bin order by 1,2 ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveStockListReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Products, bool SProducts, string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            // Quantities only, without cost columns.
            return StockPositionReport(false, FromDate, Todate, Branch, SBranchs, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins);
        }

        public DataSet RetriveStockValuationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Products, bool SProducts, string Batches, bool SBatches, string Locations, bool SLocations, string Bins, bool SBins)
        {
            // Same rows with the average cost and closing value columns added.
            return StockPositionReport(true, FromDate, Todate, Branch, SBranchs, Products, SProducts, Batches, SBatches, Locations, SLocations, Bins, SBins);
        }

        /// <summary>
        /// Movements of the chosen product (or of the products in the list) with an opening row
        /// and a running quantity per product and batch.
        /// </summary>
        public DataSet RetriveStockLedgerReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Product, string Products, bool SProducts, string Batches, bool SBatches, string Locations, bool SLocations)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // The filter text is built once and pasted into both halves of the union. InFilter
            // therefore adds its parameters to prms only once, while both queries read them. The
            // single Product always applies because its flag is false; the Products list can
            // narrow further.
            string filters = InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("st.ProductId", Product, false, prms) + InFilter("st.ProductId", Products, SProducts, prms) + InFilter("st.ProductBatch", Batches, SBatches, prms) + InFilter("st.Location", Locations, SLocations, prms);
            StringBuilder sb = new StringBuilder();
            // The first half makes one opening row per product and batch: the net quantity before
            // FromDate goes in Received, Issued is 0, Date is FromDate and rnk is 0. Select into
            // creates #sl from the whole union. A product with no earlier movement gets no opening
            // row.
            sb.AppendLine(" select @FromDate Date,''[VNo],'Opening' [Transaction],st.ProductId,st.ProductBatch,sum(st.ReceivedQty-st.IssuedQty)[Received],0.0 [Issued],0 rnk into #sl ");
            // The opening sums across every location that passes the filters, since it groups only
            // by product and batch.
            sb.AppendLine(" from [12001_StockLedgerDetails] st inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId where st.Date<@FromDate " + filters + " group by st.ProductId,st.ProductBatch ");
            // Period movements get rnk 1, so they sort after the opening row even when they share
            // its FromDate date.
            sb.AppendLine(" union all select st.Date,t.VSeries+' '+cast(t.VNumber as varchar(10)),isnull(mn.MenuName,t.TransType),st.ProductId,st.ProductBatch,st.ReceivedQty,st.IssuedQty,1 ");
            sb.AppendLine(" from [12001_StockLedgerDetails] st inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId inner join [10001_TransIDDetails] t on t.TransId=st.TransId left join MenuItemDetails mn on mn.MenuId=t.TransType ");
            sb.AppendLine(" where st.Date between @FromDate and @ToDate " + filters);
            // Balance is a running sum of Received - Issued per product and batch, in rnk then
            // date order. An opening of 70, then 50 in, gives 120; a further 40 out gives 80.
            // Lines that share a date have no further ordering key between them.
            sb.AppendLine(" select Date,VNo,[Transaction],dbo.GetNameById(ProductId)Product,dbo.GetNameById(ProductBatch)ProductBatch,Received,Issued,sum(Received-Issued) over(partition by ProductId,ProductBatch order by rnk,Date rows unbounded preceding)Balance from #sl order by ProductId,ProductBatch,rnk,Date ");
            // The temporary table is dropped in the same batch that created it.
            sb.AppendLine(" drop table #sl ");
            return ParamsReport(sb, prms);
        }
        #endregion

        #region Assets
        /// <summary>
        /// Lease vouchers of the type with their assets and serial numbers.
        /// </summary>
        private DataSet LeaseReport(string TransType, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // The type goes in as its own named parameter rather than through InFilter, so it
            // always narrows the rows.
            prms.Add(new SqlParameter("@TransType", TransType));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(lo.Customer)Customer,dbo.GetNameById(lo.AssetCateory)[Asset Category],dbo.GetNameById(ls.AssetName)[Asset Name],dbo.GetNameById(ls.SerialNo)[Serial No], ");
            // Because the status row is left joined, a lease without one shows as Closed, as does
            // any status other than 1.
            sb.AppendLine(" dbo.GetNameById(lo.LeaseType)[Lease Type],dbo.GetNameById(lo.RentType)[Rent Type],lo.Tenure,lo.AdvanceAmount[Advance Amount],case when ls.Status=1 then 'Open' else 'Closed' end [Status] ");
            // Status rows join on TransId alone, so a voucher with several status rows gives one
            // output row per asset and serial number.
            sb.AppendLine(" from [13001_LeaseOutDetails] lo inner join [10001_GeneralInfoDetails] g on g.TransId=lo.TransId inner join [10001_TransIDDetails] t on t.TransId=lo.TransId left join [13001_LeaseOutStatus] ls on ls.TransId=lo.TransId ");
            sb.AppendLine(" where t.TransType=@TransType and g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("ls.AssetName", Assets, SAssets, prms) + InFilter("ls.SerialNo", SerialNos, SSerialNos, prms));
            sb.AppendLine(" order by g.Date ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveLeaseOutReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos)
        {
            // Passes its own fixed type code to the shared lease query.
            return LeaseReport("250006", FromDate, Todate, Branch, SBranchs, Assets, SAssets, SerialNos, SSerialNos);
        }

        public DataSet RetriveLeaseInReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos)
        {
            // Same lease query under another type code.
            return LeaseReport("250007", FromDate, Todate, Branch, SBranchs, Assets, SAssets, SerialNos, SSerialNos);
        }

        public DataSet RetriveDepreciationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Assets, bool SAssets, string SerialNos, bool SSerialNos, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // IsSummary decides from ReportType between one row per asset category and one row per
            // depreciation line. The same test picks the closing clause below, so the two choices
            // always match.
            if (IsSummary(ReportType))
                sb.AppendLine(" select dbo.GetNameById(h.AssetCategory)[Asset Category],sum(d.LastDepriciation)[Value Before],sum(d.Depreciation)Depreciation ");
            else
                sb.AppendLine(" select h.DepriciationDate[Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(h.AssetCategory)[Asset Category],dbo.GetNameById(d.AssetName)[Asset Name],h.DepreciationPercentage[Depreciation %],d.LastDepriciation[Value Before],d.Depreciation ");
            sb.AppendLine(" from [13001_DepreciationGeneralDetails] h inner join [13001_DepreciationDetails] d on d.TransId=h.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=h.TransId inner join [10001_TransIDDetails] t on t.TransId=h.TransId ");
            sb.AppendLine(" where h.DepriciationDate between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("d.AssetName", Assets, SAssets, prms));
            // The summary form groups by category to match its sums and is left unsorted; the
            // detail form is sorted by depreciation date.
            sb.AppendLine(IsSummary(ReportType) ? " group by h.AssetCategory " : " order by h.DepriciationDate ");
            return ParamsReport(sb, prms);
        }
        #endregion

        #region Taxes and bills
        /// <summary>
        /// Tax lines (10001_TaxTable) of the vouchers of the chosen transaction types.
        /// </summary>
        public DataSet RetriveGSTReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string TransTypes, bool STransTypes)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select g.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],isnull(mn.MenuName,t.TransType)[Transaction],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(g.AccountId)[Account],ar.GSTNo, ");
            // Total Tax counts a missing component as zero, so SGST 9 and CGST 9 with no IGST or
            // cess give 18.
            sb.AppendLine(" tx.[SGST Rate],tx.[SGST Amount],tx.[CGST Rate],tx.[CGST Amount],tx.[IGST Rate],tx.[IGST Amount],tx.[Cess Rate],tx.[Cess Amount],isnull(tx.[SGST Amount],0)+isnull(tx.[CGST Amount],0)+isnull(tx.[IGST Amount],0)+isnull(tx.[Cess Amount],0)[Total Tax] ");
            sb.AppendLine(" from [10001_TaxTable] tx inner join [10001_GeneralInfoDetails] g on g.TransId=tx.TransId inner join [10001_TransIDDetails] t on t.TransId=tx.TransId left join MenuItemDetails mn on mn.MenuId=t.TransType ");
            // GSTNo comes from the account's registration row when one exists; the left join
            // leaves it null otherwise.
            sb.AppendLine(" left join [10001_AccountRegInfoDetails] ar on ar.MasterName=g.AccountId ");
            // Here the type filter is optional, controlled by STransTypes, unlike the type filters
            // of the inventory reports.
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("t.TransType", TransTypes, STransTypes, prms));
            sb.AppendLine(" order by g.Date ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Quantities and values of the item lines per HSN/SAC code of their products.
        /// </summary>
        public DataSet RetriveHSNWiseSummaryReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string TransType, string HSNCodes, bool SHSNCodes, string ReportType)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = new StringBuilder();
            // Taxable Value is the summed after-discount amount of the lines.
            sb.AppendLine(" select dbo.GetNameById(h.Code)[HSN/SAC Code],dbo.GetNameById(d.UOM)UOM,sum(d.Quantity)Quantity,sum(d.Gross)Gross,sum(d.Discount)Discount,sum(d.AfterDiscount)[Taxable Value],sum(d.Tax)Tax,sum(d.Net)Net ");
            sb.AppendLine(" from [12001_InventoryDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId ");
            // The left join keeps products without an assigned code, and they fall together under
            // a null code.
            sb.AppendLine(" left join [10001_AssignHSNCode] h on h.MasterId=d.Product ");
            // The single TransType always applies, since its flag is false.
            sb.AppendLine(" where g.Date between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("t.TransType", TransType, false, prms) + InFilter("h.Code", HSNCodes, SHSNCodes, prms));
            // Grouping by unit as well as code keeps quantities in different units apart, so one
            // code can give several rows.
            sb.AppendLine(" group by h.Code,d.UOM order by 1 ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Bills raised by vouchers of the given kind that are still not fully adjusted on ToDate.
        /// </summary>
        private DataSet BillwisePendingReport(string TransTypePrefix, DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            // The prefix is matched with like and a trailing %, so every type code that starts
            // with those characters is included.
            prms.Add(new SqlParameter("@TransTypes", TransTypePrefix + "%"));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select p.BillDate[Bill Date],t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)Branch,dbo.GetNameById(p.Account)[Account],dbo.GetNameById(p.Customer)Customer,g.BillReference[Bill Reference],p.Amount[Bill Amount], ");
            // Adjusted sums the adjustments that point back at this bill row through TRowId and
            // TTransId and whose own voucher is dated on or before ToDate. Later adjustments are
            // ignored, so the figures describe the position on ToDate.
            sb.AppendLine(" isnull((select sum(aa.AdjustedAmount) from [10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] ag on ag.TransId=aa.TransId where aa.TRowId=p.RowId and aa.TTransId=p.TransId and ag.Date<=@ToDate),0)[Adjusted], ");
            // The subquery is repeated instead of referring to [Adjusted], because SQL Server
            // cannot use a select alias in the same select list or in the where clause.
            sb.AppendLine(" p.Amount-isnull((select sum(aa.AdjustedAmount) from [10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] ag on ag.TransId=aa.TransId where aa.TRowId=p.RowId and aa.TTransId=p.TransId and ag.Date<=@ToDate),0)[Pending], ");
            // Days is the bill's age on ToDate, not on the day the report runs.
            sb.AppendLine(" datediff(day,p.BillDate,@ToDate)[Days] ");
            sb.AppendLine(" from [10001_BillsPendingDetails] p inner join [10001_GeneralInfoDetails] g on g.TransId=p.TransId inner join [10001_TransIDDetails] t on t.TransId=p.TransId ");
            // Only bills dated inside the range are considered.
            sb.AppendLine(" where t.TransType like @TransTypes and p.BillDate between @FromDate and @ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + InFilter("p.Account", Accounts, SAccounts, prms));
            // Bills whose adjustments reach or exceed their amount are left out. A 10000 bill
            // adjusted 4000 shows Pending 6000; one adjusted 10000 disappears.
            sb.AppendLine(" and p.Amount-isnull((select sum(aa.AdjustedAmount) from [10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] ag on ag.TransId=aa.TransId where aa.TRowId=p.RowId and aa.TTransId=p.TransId and ag.Date<=@ToDate),0)>0 ");
            sb.AppendLine(" order by p.BillDate ");
            return ParamsReport(sb, prms);
        }

        public DataSet RetriveBillwiseReceivableReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts)
        {
            // Passes its own type prefix to the shared pending-bill query.
            return BillwisePendingReport("2203", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts);
        }

        public DataSet RetriveBillwisePayableReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Accounts, bool SAccounts)
        {
            // Same pending-bill query with the other prefix.
            return BillwisePendingReport("2202", FromDate, Todate, Branch, SBranchs, Accounts, SAccounts);
        }
        #endregion
    }
}
