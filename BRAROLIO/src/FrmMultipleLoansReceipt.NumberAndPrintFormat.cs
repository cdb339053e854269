/*
 * Computes the next voucher number and opens a print-format designer for multiple-loan receipts.
 * GetVnumber adds one to the highest stored number for the current TransType and VSeries and
 * stores it in the shared VNumber field. The toolbar handler builds a query that joins loan
 * receipt, transaction ID and general info rows for one voucher, runs it with parameters, and
 * hands the query text and its data to the report designer.
 */
using System.Data.SqlClient;
using System.Text;
using BRAROLIO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt
    {
        private void GetVnumber()
        {
            // Example: a stored maximum of 41 gives VNumber 42.
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            // Style 105 formats the date as dd-mm-yyyy, and VNO joins the series and number with a
            // space.
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(lr.AccountNo)[AccountNo],dbo.GetNamebyId(g.AccountId)[Customer],lr.Amount,lr.AdjustedPrincipal,lr.AdjustedInterest,g.Remarks ");
            rptQrystr.AppendLine(" from [13001_LoanReceiptDetails] lr inner join [10001_TransIDDetails] td on lr.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=lr.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            // Non-numeric voucher text falls back to voucher 1, so the query still runs.
            if (!int.TryParse(txtVNumber.Text, out vno))
            {
                vno = 1;
            }
            DataSet ds = new DataSet();
            // Null series text becomes an empty string before binding @VS.
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            // The query text goes with the data, so the designer receives both, keyed by
            // TransType.
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }
    }
}
