using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Entities;
using Services;
using System;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Print formats: a format is a report layout designed over a query, saved per transaction in
    /// the additional print format details (Query, ReportData) and listed in the print format
    /// details. The saved query takes the voucher as @VS and @VN.
    /// </summary>
    public class PrintDetailsController
    {
        // Prints a voucher in the chosen format.
        public void GetPrintDetails(string TransType, string PrintFormat, string VSeries, string VNumber)
        {
            GetPrintDetails(TransType, PrintFormat, VSeries, VNumber, "", "", "", "", "", DateTime.Today, DateTime.Today);
        }

        // Prints a report in the chosen format; the report's filters go to the saved query as @P1 to
        // @P5, @FromDate and @ToDate.
        public void GetPrintDetails(string TransType, string PrintFormat, string VSeries, string VNumber, string P1, string P2, string P3, string P4, string P5, DateTime FromDate, DateTime ToDate)
        {
            C10001_AdditionalPrintFormatDetailsEntity objFormat = PrintFormatOf(TransType, PrintFormat);
            if (objFormat == null)
                return;
            ShowReport(objFormat, RunQuery(objFormat.Query, new SqlParameter("@VS", VSeries), new SqlParameter("@VN", VNumber), new SqlParameter("@P1", P1), new SqlParameter("@P2", P2),
                new SqlParameter("@P3", P3), new SqlParameter("@P4", P4), new SqlParameter("@P5", P5), new SqlParameter("@FromDate", FromDate), new SqlParameter("@ToDate", ToDate)), null, null);
        }

        // Prints data already loaded, as on a date, under the company's name.
        public void GetPrintDetails(string TransType, string PrintFormat, DataSet ds, DateTime AsOnDate, string CompanyName)
        {
            C10001_AdditionalPrintFormatDetailsEntity objFormat = PrintFormatOf(TransType, PrintFormat);
            if (objFormat != null)
                ShowReport(objFormat, ds, AsOnDate, CompanyName);
        }

        // Designs a new format over the query's data and saves it under the name the user gives.
        public void CreateReportDesign(string Query, DataSet ds, string TransType)
        {
            XtraReport report = new XtraReport();
            report.DataSource = ds;
            new ReportDesignTool(report).ShowRibbonDesignerDialog();
            string FormatName = Microsoft.VisualBasic.Interaction.InputBox("Print Format Name", TransType, "");
            if (FormatName.Trim() == string.Empty)
                return;
            using (MemoryStream ms = new MemoryStream())
            {
                report.SaveLayout(ms);
                ConnectionController.Get<C10001_AdditionalPrintFormatDetailsServices>().CreateAdditionalPrintFormatDetails(new C10001_AdditionalPrintFormatDetailsEntity { TranscationName = TransType, PrintFormat = FormatName, Query = Query, ReportData = ms.ToArray() });
            }
            ConnectionController.Get<C10001_PrintFormatDetailsServices>().CreatePrintFormatDetails(new C10001_PrintFormatDetailsEntity { CompanyId = FrmLogin.CompanyId, TranscationName = TransType, FormatType = FormatName, FormatName = FormatName });
        }

        C10001_AdditionalPrintFormatDetailsEntity PrintFormatOf(string TransType, string PrintFormat)
        {
            C10001_AdditionalPrintFormatDetailsEntity objFormat = ConnectionController.Get<C10001_AdditionalPrintFormatDetailsServices>().GetAdditionalPrintFormatDetails(PrintFormat, TransType)?.FirstOrDefault();
            if (objFormat == null)
                XtraMessageBox.Show("Print Format " + PrintFormat + " Not Found", TransType);
            return objFormat;
        }

        // Runs a saved query against the logged-in company's database.
        DataSet RunQuery(string Query, params SqlParameter[] Parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(new EntityConnectionStringBuilder(ConnectionDetails.ConnectionString).ProviderConnectionString))
            using (SqlCommand cmd = new SqlCommand(Query, con))
            {
                cmd.Parameters.AddRange(Parameters);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        void ShowReport(C10001_AdditionalPrintFormatDetailsEntity objFormat, DataSet ds, DateTime? AsOnDate, string CompanyName)
        {
            XtraReport report = new XtraReport();
            using (MemoryStream ms = new MemoryStream(objFormat.ReportData ?? new byte[0]))
            {
                if (ms.Length > 0)
                    report.LoadLayout(ms);
            }
            report.DataSource = ds;
            if (AsOnDate != null && report.Parameters["Date"] != null)
                report.Parameters["Date"].Value = AsOnDate.Value;
            if (CompanyName != null && report.Parameters["CompanyName"] != null)
                report.Parameters["CompanyName"].Value = CompanyName;
            new ReportPrintTool(report).ShowRibbonPreviewDialog();
        }
    }
}
