/*
 * Lists sales-return transactions item line by item line for a date range, optionally narrowed by
 * branch, product and account lists. The method builds one SQL string in a StringBuilder and runs
 * it through objTC.GetDataTableUsingQry. It returns the resulting table as the only table of a new
 * DataSet.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using TestWebApi;

namespace BRAROLIO
{
    public partial class ReportController
    {

        #region sales return Report
        /// <summary>
        /// Returns a DataSet holding one table, with one row per item line of each matching
        /// transaction.
        /// </summary>
        public DataSet RetriveSalesReturnsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool sAccount, string Products, bool sproducts)
        {
            DataSet ds = new DataSet();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(@" select b.Date,");
            // VNo joins series and number with one space: series SR with number 12 gives "SR 12".
            // VNumber is cast to varchar(10) first so that the + joins two pieces of text.
            sb.AppendLine("a.VSeries + ' '+");
            // Every id column is shown through dbo.GetNameById. Against Type maps AgstType 1 and 2
            // to the two order captions and any other value to blank. BillType '1' becomes Bill,
            // '2' becomes Free, and anything else is blank.
            sb.AppendLine(" cast(a.VNumber as varchar(10))[VNo],b.ExchangeRate,dbo.GetNameById(b.AccountId)[Account],c.CreditPeriod[Credit Period],dbo.GetNameById(c.Location)Location,b.BillReference[Bill Reference],c.RefBillDate[Ref BillDate],dbo.GetNameById(c.PurchaseAccount)[SalesReturn Account],dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Against Type],dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,dbo.GetNameById(d.ContraAccount)ContraAccount,d.ConversionFactor,d.QuantityInSKU,d.MRP,d.Quantity,d.Inclusive,d.Rate,d.Gross,d.[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net,b.Remarks,case when e.BillType='1' then 'Bill' else (case when e.BillType='2' then 'Free'  else ''end) end [BillType]");
            // Joining on RowId as well pairs each item row with its own bill type.
            sb.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId ");
            // Dates go into the SQL as MM-dd-yyyy text, and between includes both end dates.
            sb.AppendLine(@"  where a.TransType='220305' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");

            // "-1" means all branches, and SBranchs does not affect this filter.
            if (Branch != "-1")
            {
                sb.AppendLine("and b.branch in (" + ToIdList(Branch) + ")");
            }
            // Applies only when sproducts is false and the list is not "-1". Accounts follow the
            // same rule.
            if (!sproducts && Products != "-1")
            {
                sb.AppendLine("and d.Product in (" + ToIdList(Products) + ")");
            }
            if (!sAccount && Account != "-1")
            {
                sb.AppendLine("and b.AccountId in (" + ToIdList(Account) + ")");
            }

            // The method has no try block, so anything GetDataTableUsingQry throws reaches the
            // caller and no DataSet is returned.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);

            return ds;
        }

        #endregion
    }
}
