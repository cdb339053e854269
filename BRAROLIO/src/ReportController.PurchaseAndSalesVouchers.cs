/*
 * Builds line-level voucher reports as SQL text, runs each one through
 * objTTCC.GetDataTableUsingParams and returns the result as the only table of a new DataSet. Every
 * method joins the same five voucher tables on TransId, and on RowId for the line tables. Each
 * then picks vouchers by a fixed TransType code and a date range that includes both ends, and
 * appends optional IN filters. Each filter list becomes the text inside "in (...)" through
 * SqlInParams, which also receives the shared prms list. That list is sent with the finished query
 * so the filter text and its values travel together. Nothing is kept between calls, and errors
 * from the query call are not caught here, so they reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using TestWebApi;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Lists the lines of vouchers with TransType 220202 between FromDate and Todate. A filter
        /// is skipped when its value is "-1". The product and account filters are also skipped when
        /// their flag is true, while the branch filter depends only on Branch. With no ORDER BY,
        /// rows come back in whatever order the server chooses.
        /// </summary>
        public DataSet RetrivepurchaseordercancellationReport(DateTime FromDate,DateTime Todate,string Branch,bool SBranchs,string Account,bool sAccount,string Products,bool sproducts)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            // Supplier is the raw AccountId, not a name, while most other id columns go through
            // dbo.GetNameById. AgstType 1 and 2 get labels, and any other value, null included,
            // gives an empty string, because a null never equals 1 or 2.
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],b.AccountId[Supplier],b.ExchangeRate,dbo.GetNameById(c.Location)Location,b.BillReference[Bill Reference],c.RefBillDate,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Againest Type],dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,e.Brand,e.Colour,e.IMEI,e.Sizes,dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,d.[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks");
            // Because every join is inner, a line appears only if it has a matching row in
            // 12001_InventoryAdditionalDetails on both TransId and RowId. A voucher missing any of
            // the joined rows drops out of the report entirely.
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            // The dates are written into the text as month-day-year literals, and between keeps
            // rows equal to either bound, so a voucher dated on Todate itself is included.
            sbQry.AppendLine("  where a.TransType='220202' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            // b.branch is a header column, so this filter removes whole vouchers rather than
            // single lines.
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
                }

            // Product is tested on the line table d, so a voucher with only some matching lines
            // returns just those lines. The account test below is on the header, so it keeps or
            // drops whole vouchers.
            if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            // prms now holds every value that the SqlInParams calls above added for this query,
            // and it is passed together with the text built in the same run.
            DataTable dtPORdr = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtPORdr);
            return dsrpt;
        }
        /// <summary>
        /// Same shape as the purchase order cancellation report, for TransType 220205, with the
        /// account and tax type shown as names. It adds a BillType label and per-line SGST, CGST
        /// and IGST columns, and it sorts its output.
        /// </summary>
        public DataSet RetrivePurchaseReturnsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool sAccount, string Products, bool sproducts)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            // BillType '1' shows as Bill, '2' as Free, and any other value, null included, shows
            // blank.
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account],b.ExchangeRate[Exchange Rate],c.CreditPeriod[Credit Period],dbo.GetNameById(d.Location)Location,b.BillReference[Bill Reference],c.PurchaseAccount[Purchase Account],dbo.GetNameById(c.TaxType)[Tax Type],dbo.GetNameById(b.Executive)Executive,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Against Type],b.Executive,dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,dbo.GetNameById([Discount A/C])[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks,case when e.BillType='1' then 'Bill' else (case when e.BillType='2' then 'Free'  else ''end) end [BillType]");
            sbQry.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account]");
            sbQry.AppendLine(",tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate] ");
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            // The left join keeps lines that have no tax row, and for those lines every SGST, CGST
            // and IGST column comes back null.
            sbQry.AppendLine("left join [10001_TaxTable] tx on e.TransId=tx.TransId  and e.RowId=tx.RowId ");
            sbQry.AppendLine("  where a.TransType='220205' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            
                if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            // [VNo] is text made of the series, a space and the number, so this sort is textual.
            // Within one date, "A 10" comes before "A 9".
            sbQry.AppendLine(" order by b.Date,[VNo] ");
            DataTable dtrtnb = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtrtnb);
            return dsrpt;
        }
        /// <summary>
        /// Lists lines of TransType 220301 vouchers. Account is the raw AccountId and Location
        /// comes from the header table c. The column list matches
        /// RetrivesalesOrdercancellationReport exactly, and like the purchase order cancellation
        /// report the rows are not sorted.
        /// </summary>
        public DataSet RetriveOrderSalesReport(DateTime FromDate,DateTime Todate,string Branch,bool SBranchs,string Account,bool sAccount,string Products,bool sproducts)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],b.ExchangeRate,b.AccountId[Account],c.CreditPeriod[Credit Period],dbo.GetNameById(c.Location)Location,b.BillReference[Bill Reference],c.RefBillDate,dbo.GetNameById(c.PurchaseAccount)PurchaseAccount,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Againest Type],e.Brand,e.Colour,e.IMEI,e.Sizes,dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,d.[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks");
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            sbQry.AppendLine("  where a.TransType='220301' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            DataTable dtSalesOrders = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtSalesOrders);
            return dsrpt;
        }
        /// <summary>
        /// Same query as RetriveOrderSalesReport, apart from TransType 220302, so both return
        /// identical columns.
        /// </summary>
        public DataSet RetrivesalesOrdercancellationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool sAccount, string Products, bool sproducts)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],b.ExchangeRate,b.AccountId[Account],c.CreditPeriod[Credit Period],dbo.GetNameById(c.Location)Location,b.BillReference[Bill Reference],c.RefBillDate,dbo.GetNameById(c.PurchaseAccount)PurchaseAccount,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Againest Type],e.Brand,e.Colour,e.IMEI,e.Sizes,dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,d.[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks");
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            sbQry.AppendLine("  where a.TransType='220302' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            DataTable dtSalesOrderCancellations = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtSalesOrderCancellations);
            return dsrpt;
        }
        /// <summary>
        /// Lists lines of TransType 220303 vouchers. Unlike the two sales order reports, Account is
        /// resolved to a name and Location is read from the line table d. One voucher can therefore
        /// show a different location on each line.
        /// </summary>
        public DataSet RetriveDeliveriesReport(DateTime FromDate,DateTime Todate,string Branch,bool SBranchs,string Account,bool sAccount,string Products,bool sproducts)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            // Location here is d.Location, whereas the order reports use c.Location, so the same
            // voucher can report a different location in each report.
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],b.ExchangeRate,dbo.GetNameById(b.AccountId)[Account],c.CreditPeriod[Credit Period],dbo.GetNameById(d.Location)Location,b.BillReference[Bill Reference],c.RefBillDate,dbo.GetNameById(c.PurchaseAccount)PurchaseAccount,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Aginst Type],e.Brand,e.Colour,e.IMEI,e.Sizes,dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,d.[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks");
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId   and d.RowId=e.RowId ");
            sbQry.AppendLine("  where a.TransType='220303' and b.Date between '" +FromDate.ToString("MM-dd-yyyy")+  "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            DataTable dtDeliveries = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtDeliveries);
            return dsrpt;
        }
        /// <summary>
        /// The widest report, for TransType 220304. Besides the three usual filters it has batch,
        /// location, bin and executive filters, and each one follows the same "-1" and flag rule.
        /// Its column set also depends on a setting read at call time.
        /// </summary>
        public DataSet RetriveSalesInvoiceReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool sAccount, string Products, bool sproducts,
             string Productbatches,bool sProductbatches,string Location,bool sLoctaion, string Bin, bool sBin,string Executive, bool sExecutive)
        {
            DataSet dsrpt = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            sbQry.AppendLine(" select b.Date,");
            sbQry.AppendLine("a.VSeries + ' '+");
            sbQry.AppendLine(" cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account],dbo.GetNameById(b.Executive)[Executive],CustomerName,MobileNo,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.Location)Location ");
            sbQry.AppendLine(" ,dbo.GetNameById(c.TaxType)TaxType ");
            sbQry.AppendLine(",dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.QuantityInSKU,d.MRP");
            // Find returns null when no entry in lstFCDEnt has Id 120024, and reading Status then
            // throws, so that entry must exist. When Status is true, Height and Width are added,
            // with nulls shown as 0. The number of columns therefore changes with this setting.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120024).Status)
            {
                sbQry.AppendLine(",isnull(d.Height,0)[Height],isnull(d.Width,0)[Width] ");
                }
            // Inclusive is returned as the text 'True' or 'False'. Any value other than 1,
            // including null, shows as 'False'.
            sbQry.AppendLine(",d.Quantity,case when d.Inclusive=1 then 'True' else 'False' end[Inclusive],d.Rate,d.Gross,d.AfterDiscount,d.Tax,d.Net,b.Remarks");
            sbQry.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account]");
            // subTypeCode '1' is labelled Cash, and every other value, null included, is labelled
            // Credit.
            sbQry.AppendLine(",tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate],case when subTypeCode='1' then 'Cash' else 'Credit' end[Type]  ");
            sbQry.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            // This tax join uses d rather than e. Since e is already matched to d on the same
            // TransId and RowId, the rows joined are the same.
            sbQry.AppendLine("left join [10001_TaxTable] tx on d.TransId=tx.TransId  and d.RowId=tx.RowId ");
            sbQry.AppendLine("  where a.TransType='220304' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                sbQry.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (sproducts == false && Products != "-1")
            {
                sbQry.AppendLine("and d.Product in (" + SqlInParams(Products, prms) + ")");
            }
            if (sAccount == false && Account != "-1")
            {
                sbQry.AppendLine("and b.AccountId in (" + SqlInParams(Account, prms) + ")");
            }
            // Batch, location and bin are tested on the line table d, so these filters drop single
            // lines. The executive filter below is on the header b, so it drops whole vouchers.
            if (sProductbatches == false && Productbatches != "-1")
            {
                sbQry.AppendLine("and d.ProductBatch in (" + SqlInParams(Productbatches, prms) + ")");
            }
            if (sLoctaion == false && Location != "-1")
            {
                sbQry.AppendLine("and d.Location in (" + SqlInParams(Location, prms) + ")");
            }
            if (sBin == false && Bin != "-1")
            {
                sbQry.AppendLine("and d.Bin in (" + SqlInParams(Bin, prms) + ")");
            }
            if (sExecutive == false && Executive != "-1")
            {
                sbQry.AppendLine(" and b.Executive in (" + SqlInParams(Executive, prms) + ")");
            }
            // Sorts by date and then by the numeric VNumber, so 9 comes before 10, unlike the
            // textual [VNo] sort in RetrivePurchaseReturnsReport. On one date, vouchers from
            // different series mix together by number.
            sbQry.AppendLine(" order by b.Date,a.VNumber ");
            DataTable dtSalesInvoices = objTTCC.GetDataTableUsingParams(sbQry.ToString(), prms.ToArray());
            dsrpt.Tables.Add(dtSalesInvoices);
            return dsrpt;
        }
    }
}
