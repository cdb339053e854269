using System;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace BRAROLIO
{
    public partial class FrmReportViewer
    {
        /// <summary>
        /// Page number of the total on the left of the footer, the print date and time under it.
        /// </summary>
        private void PrintableComponentLink1_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.Font = new Font("Palatino Linotype", 8, FontStyle.Regular);
            RectangleF pageRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, (float)e.Graph.DefaultFont.Height);
            e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0}/{1}", Color.Black, pageRec, BorderSide.None);
            RectangleF dateRec = new RectangleF(0, e.Graph.DefaultFont.Height, e.Graph.ClientPageSize.Width, (float)e.Graph.Font.Height);
            e.Graph.DrawPageInfo(PageInfo.DateTime, "{0:g}", Color.Black, dateRec, BorderSide.None);
        }

        /// <summary>
        /// Sends the rows of the report shown as the message type of the clicked item.
        /// </summary>
        private void brmSMSItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSendSMSReports frmSendSMSReports = new FrmSendSMSReports(gvReport, ReportName, Convert.ToString(lueReportType.EditValue), Convert.ToString(e.Item.Tag));
            frmSendSMSReports.ShowDialog();
        }
    }
}
