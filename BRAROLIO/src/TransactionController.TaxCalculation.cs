/*
 * Works out the tax on one grid row's amount and writes the rate, amount and posting account for
 * each tax kind into that row of the given GridView. Rates and accounts come from a query on the
 * HSN tax slabs assigned to the account. When that query returns no rows, a second query on the
 * plain tax assignment is tried instead. A switch on the tax-type code then fills one family of
 * columns (VAT, IGST, or SGST plus CGST) and clears the others, and cess is handled last. The
 * caller gets the total back as the return value, and the row's cells are also changed in place.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// RIndex is passed to every SetRowCellValue call as the row to write. IsIn chooses the
        /// "In" posting accounts over the "Out" ones. The return value is the tax plus any cess,
        /// both computed on the same Amount.
        /// </summary>
        public decimal CalTaxCaluculation(int RIndex, decimal Amount, string Account, string TaxType, DateTime dtDate, DevExpress.XtraGrid.Views.Grid.GridView gvView, bool IsIn)
        {
            // Declared outside the try so that the catch can still return whatever total was
            // reached.
            decimal taxAmount = 0;
            try
            {

                // Single quotes in Account are doubled so that the SQL literal stays closed. The
                // date is formatted as MM-dd-yyyy, and the amount uses the invariant culture so
                // its separator is a dot. A slab matches when its Type is 2 or Amount lies between
                // FromValue and ToValue. Only the slab with the latest WEF on or before the date
                // is taken. Cess is left-joined, so a missing cess rate reads as 0.
                string Query = @" declare @Master nvarchar(50) = '" + (Account ?? string.Empty).Replace("'", "''") + @"' 
 declare @Date date = '" + dtDate.ToString("MM-dd-yyyy") + @"' 
 declare @Amount decimal = '" + Amount.ToString(CultureInfo.InvariantCulture) + @"' 
 select ph.Percentage[TaxPercentage], isnull(pc.Percentage, 0)[CessPercentage]  
 , tph.[Vat In Account]  
 [Vat In Account]  
 , tph.[Vat Out Account]
[Vat Out Account]  
 , tph.[SGST In Account]
[SGST In Account]  
 , tph.[SGST Out Account]
[SGST Out Account]  
 , tph.[CGST In Account]
[CGST In Account]  
 , tph.[CGST Out Account]
[CGST Out Account]  
 , tph.[IGST In Account]
[IGST In Account]  
 , tph.[IGST Out Account]
[IGST Out Account]  
, tpc.[Cess In Account]
[Cess In Account]  
, tpc.[Cess Out Account]
[Cess Out Account] 
from[10001_AssignHSNCode] a 
inner  join[10001_HSNTaxDetails] b 
on a.Code = b.MasterId 
and (b.Type= 2 or @Amount between b.FromValue and b.ToValue ) 
and b.WEF = (select max(aa.WEF) from[10001_HSNTaxDetails] aa 
where aa.MasterId = b.MasterId and aa.WEF <= @Date) 
left join[10001_PercentageDetails] ph 
on ph.MasterId = b.TaxRate 
left join[10001_PercentageDetails] pc 
on pc.MasterId = b.Cess 
left join[10001_TaxPostAccounts] tph on tph.MasterId = ph.MasterId 
left join[10001_TaxPostAccounts] tpc on tpc.MasterId = pc.MasterId 
where a.MasterId = @Master   
";
                // Only the first row of the result is read below. Any further matching rows are
                // ignored.
                DataTable ds = objTC.GetDataTableUsingQry(Query);
                // These defaults survive when neither query returns a row: zero rates and empty
                // accounts. The switch then writes zero tax amounts.
                decimal taxPercentage = 0;
                decimal cessPercentage = 0;
                string VATAC = string.Empty;
                string VATOC = string.Empty;
                string SGAC = string.Empty;
                string SGOC = string.Empty;
                string CGAC = string.Empty;
                string CGOC = string.Empty;
                string IGAC = string.Empty;
                string IGOC = string.Empty;
                string CEAC = string.Empty;
                string CEOC = string.Empty;
                // The HSN slab result takes priority. The second query runs only when it returns
                // no rows.
                if (ds.Rows.Count > 0)
                {
                    // Convert.ToDecimal throws on DBNull, so an unmatched tax-rate join ends in
                    // the catch. Convert.ToString turns a DBNull account into an empty string.
                    taxPercentage = Convert.ToDecimal(ds.Rows[0]["TaxPercentage"]);
                    cessPercentage = Convert.ToDecimal(ds.Rows[0]["CessPercentage"]);
                    VATAC = Convert.ToString(ds.Rows[0]["Vat In Account"]);
                    VATOC = Convert.ToString(ds.Rows[0]["Vat Out Account"]);
                    SGAC = Convert.ToString(ds.Rows[0]["SGST In Account"]);
                    SGOC = Convert.ToString(ds.Rows[0]["SGST Out Account"]);
                    CGAC = Convert.ToString(ds.Rows[0]["CGST In Account"]);
                    CGOC = Convert.ToString(ds.Rows[0]["CGST Out Account"]);
                    IGAC = Convert.ToString(ds.Rows[0]["IGST In Account"]);
                    IGOC = Convert.ToString(ds.Rows[0]["IGST Out Account"]);
                    CEAC = Convert.ToString(ds.Rows[0]["Cess In Account"]);
                    CEOC = Convert.ToString(ds.Rows[0]["Cess Out Account"]);
                }
                else
                {
                    // This query reads the tax rate whose WEF is the latest on or before the date.
                    // It fixes CessPercentage at 0 and the cess accounts at empty text, so on this
                    // route the cess step always clears the cess columns.
                    string Query1 = @" declare @Master nvarchar(50) = '" + (Account ?? string.Empty).Replace("'", "''") + @"' 
 declare @Date date = '" + dtDate.ToString("MM-dd-yyyy") + @"' 
 declare @Amount decimal = '" + Amount.ToString(CultureInfo.InvariantCulture) + @"' 
 select ph.Percentage[TaxPercentage], 0[CessPercentage]  
 , tph.[Vat In Account][Vat In Account]  
 , tph.[Vat Out Account][Vat Out Account]  
 , tph.[SGST In Account][SGST In Account]  
 , tph.[SGST Out Account][SGST Out Account]  
 , tph.[CGST In Account][CGST In Account]  
 , tph.[CGST Out Account][CGST Out Account]  
 , tph.[IGST In Account][IGST In Account]  
 , tph.[IGST Out Account][IGST Out Account]  
 ,''[Cess In Account]  
 , ''[Cess Out Account]  
 from[10001_AssignTaxes] a     
 left join[10001_PercentageDetails] ph on ph.MasterId = a.TaxRate  
 left join[10001_TaxPostAccounts] tph on tph.MasterId = ph.MasterId  
 where a.MasterId = @Master and a.WEF = (select max(aa.WEF) from[10001_AssignTaxes] aa  
 where aa.MasterId = a.MasterId and aa.WEF <= @Date)   
";
                    DataTable dt = objTC.GetDataTableUsingQry(Query1);
                    // With no row here either, every rate and account keeps its default from
                    // above.
                    if (dt.Rows.Count > 0)
                    {
                        taxPercentage = Convert.ToDecimal(dt.Rows[0]["TaxPercentage"]);
                        cessPercentage = Convert.ToDecimal(dt.Rows[0]["CessPercentage"]);
                        VATAC = Convert.ToString(dt.Rows[0]["Vat In Account"]);
                        VATOC = Convert.ToString(dt.Rows[0]["Vat Out Account"]);
                        SGAC = Convert.ToString(dt.Rows[0]["SGST In Account"]);
                        SGOC = Convert.ToString(dt.Rows[0]["SGST Out Account"]);
                        CGAC = Convert.ToString(dt.Rows[0]["CGST In Account"]);
                        CGOC = Convert.ToString(dt.Rows[0]["CGST Out Account"]);
                        IGAC = Convert.ToString(dt.Rows[0]["IGST In Account"]);
                        IGOC = Convert.ToString(dt.Rows[0]["IGST Out Account"]);
                        CEAC = Convert.ToString(dt.Rows[0]["Cess In Account"]);
                        CEOC = Convert.ToString(dt.Rows[0]["Cess Out Account"]);
                    }
                }
                // TaxType is matched against literal code strings. An unmatched code writes no tax
                // columns and leaves taxAmount at 0, but the cess step below still runs. Each case
                // clears the columns of the other tax kinds, so a row that changes type keeps no
                // stale values.
                switch (TaxType)
                {

                    // The full rate goes to the VAT columns. For example, Amount 1000 at 5 percent
                    // gives 50.
                    case "106000001":
                        taxAmount = (Amount * taxPercentage) / 100;
                        gvView.SetRowCellValue(RIndex, "VATR", taxPercentage);
                        gvView.SetRowCellValue(RIndex, "VATAMT", taxAmount);
                        // VATAC is set from the In account when IsIn is true and from the Out
                        // account otherwise.
                        if (IsIn)
                            gvView.SetRowCellValue(RIndex, "VATAC", VATAC);
                        else
                            gvView.SetRowCellValue(RIndex, "VATAC", VATOC);
                        gvView.SetRowCellValue(RIndex, "SR", 0m);
                        gvView.SetRowCellValue(RIndex, "SAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "SA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "CR", 0m);
                        gvView.SetRowCellValue(RIndex, "CAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "CA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "IR", 0m);
                        gvView.SetRowCellValue(RIndex, "IAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "IA", string.Empty);
                        // TP gets the full looked-up rate in every case, whichever columns hold
                        // the split.
                        gvView.SetRowCellValue(RIndex, "TP", taxPercentage);
                        break;
                    // The full rate goes to the IGST columns, computed the same way as the VAT
                    // case.
                    case "106000002":
                        taxAmount = (Amount * taxPercentage) / 100;
                        gvView.SetRowCellValue(RIndex, "IR", taxPercentage);
                        gvView.SetRowCellValue(RIndex, "IAmt", taxAmount);
                        if (IsIn)
                            gvView.SetRowCellValue(RIndex, "IA", IGAC);
                        else
                            gvView.SetRowCellValue(RIndex, "IA", IGOC);
                        gvView.SetRowCellValue(RIndex, "SR", 0m);
                        gvView.SetRowCellValue(RIndex, "SAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "SA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "CR", 0m);
                        gvView.SetRowCellValue(RIndex, "CAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "CA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "VATR", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAMT", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAC", string.Empty);
                        gvView.SetRowCellValue(RIndex, "TP", taxPercentage);
                        break;
                    case "106000003":
                        // The rate is halved between SGST and CGST. For example, Amount 1000 at 18
                        // percent gives 9 percent and 90 each, so the total is 180. Decimal
                        // division keeps an odd rate exact: 5 becomes 2.5.
                        decimal SGamount = (Amount * (taxPercentage / 2)) / 100;
                        decimal CGamount = (Amount * (taxPercentage / 2)) / 100;
                        taxAmount = SGamount + CGamount;
                        gvView.SetRowCellValue(RIndex, "SR", taxPercentage / 2);
                        gvView.SetRowCellValue(RIndex, "SAmt", SGamount);
                        gvView.SetRowCellValue(RIndex, "CR", taxPercentage / 2);
                        gvView.SetRowCellValue(RIndex, "CAmt", CGamount);
                        // Both halves take their account from the same In or Out side.
                        if (IsIn)
                        {
                            gvView.SetRowCellValue(RIndex, "SA", SGAC);
                            gvView.SetRowCellValue(RIndex, "CA", CGAC);
                        }
                        else
                        {
                            gvView.SetRowCellValue(RIndex, "SA", SGOC);
                            gvView.SetRowCellValue(RIndex, "CA", CGOC);
                        }
                        gvView.SetRowCellValue(RIndex, "IR", 0m);
                        gvView.SetRowCellValue(RIndex, "IAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "IA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "VATR", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAMT", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAC", string.Empty);
                        gvView.SetRowCellValue(RIndex, "TP", taxPercentage);
                        break;
                    // For this code every tax column is cleared and taxAmount stays 0, yet TP
                    // still records the looked-up rate.
                    case "106000004":
                        // These four cells get int zeros, unlike the decimal 0m written in the
                        // other cases.
                        gvView.SetRowCellValue(RIndex, "SR", 0);
                        gvView.SetRowCellValue(RIndex, "SAmt", 0);
                        gvView.SetRowCellValue(RIndex, "CR", 0);
                        gvView.SetRowCellValue(RIndex, "CAmt", 0);
                        gvView.SetRowCellValue(RIndex, "SA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "CA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "IR", 0m);
                        gvView.SetRowCellValue(RIndex, "IAmt", 0m);
                        gvView.SetRowCellValue(RIndex, "IA", string.Empty);
                        gvView.SetRowCellValue(RIndex, "VATR", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAMT", 0m);
                        gvView.SetRowCellValue(RIndex, "VATAC", string.Empty);
                        gvView.SetRowCellValue(RIndex, "TP", taxPercentage);
                        break;
                }

                // Cess is charged on the base Amount, not on the tax. Continuing the 18 percent
                // example, 1 percent cess adds 10, for a return of 190.
                if (cessPercentage > 0)
                {
                    decimal cessAmount = (Amount * cessPercentage) / 100;
                    gvView.SetRowCellValue(RIndex, "CER", cessPercentage);
                    gvView.SetRowCellValue(RIndex, "CEAMT", cessAmount);
                    if (IsIn)
                        gvView.SetRowCellValue(RIndex, "CEAC", CEAC);
                    else
                        gvView.SetRowCellValue(RIndex, "CEAC", CEOC);
                    taxAmount += cessAmount;
                }
                else
                {
                    // A zero or negative cess rate clears the cess cells so that no earlier value
                    // is left behind.
                    gvView.SetRowCellValue(RIndex, "CER", 0m);
                    gvView.SetRowCellValue(RIndex, "CEAMT", 0m);
                    gvView.SetRowCellValue(RIndex, "CEAC", string.Empty);
                }
                // The sum returned here matches the amount cells just written: the VAT or IGST
                // amount, or SGST plus CGST, plus any cess.
                return taxAmount;
            }
            catch (Exception ex)
            {
                // Any failure in a lookup or a conversion is shown, then the total reached so far
                // is returned, and grid cells already written keep their values.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return taxAmount;
            }
        }
    }
}
