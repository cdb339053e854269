/*
 * Builds a report page header for amortisation printouts and exports the report grid to an Excel
 * file. The header routine stacks text bands down the page: a bold title, an "Amortissement" line
 * naming the given type, the page number out of the total, and the print date and time. The export
 * handler asks the user for a file name and adds ".xlsx" when needed. It configures XLSX options
 * with header and cell customisation handlers, writes the grid to that file and opens it. Print
 * styles are turned off for the export and turned back on afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Diagnostics;

namespace BRAROLIO
{
    public partial class FrmReportViewer : XtraForm
    {
        /// <summary>
        /// Bands are stacked by y offset: the title at 0 to 30, the type line at 30 to 50, page
        /// numbers from 50, and the date just below them. Every band spans the full printable
        /// width.
        /// </summary>
        private void creerEntete(object sType, CreateAreaEventArgs e)
        {
            //Creer entete
            //creer les deux premieres lignes dans entete
            string titre1 = "TABLEAU D'AMORTISSEMENT MENSUEL DU " + DateTime.Now.ToString("dd/MM/yyyy") + " Au " + DateTime.Now.ToString("dd/MM/yyyy");
            // StringFormat and Font stay set on e.Graph for later drawing calls, so each band sets
            // them again before it draws.
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Palatino Linotype", 10, FontStyle.Bold);
            RectangleF titleRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString(titre1, Color.Black, titleRec, BorderSide.None);

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Palatino Linotype", 10, FontStyle.Regular);
            // sType is joined in through its ToString, so a null gives just "Amortissement ".
            string titre2 = "Amortissement " + sType;
            RectangleF titreRec1 = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(titre2, Color.Black, titreRec1, BorderSide.None);

            e.Graph.Font = new Font("Palatino Linotype", 8, FontStyle.Regular);
            string leftString = "Page {0}/{1}";
            // Page xx sur yy
            RectangleF leftRec = new RectangleF(0, 50, e.Graph.ClientPageSize.Width, (float)e.Graph.DefaultFont.Height);
            // DevExpress fills {0} and {1} with the current page number and the total page count.
            e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, leftString, Color.Black, leftRec, BorderSide.None);
            string rightString = "{0:g}";
            // date Page
            RectangleF rightRec = new RectangleF(0, 50 + e.Graph.DefaultFont.Height, e.Graph.ClientPageSize.Width, (float)e.Graph.Font.Height);
            // The "g" format gives the short date and time of printing in the current culture.
            e.Graph.DrawPageInfo(PageInfo.DateTime, rightString, Color.Black, rightRec, BorderSide.None);
        }

        private void btExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // This path is replaced when the dialog returns OK, and cancelling returns before
                // it is used.
                string strExportFolder = @"c:\t\ikon.xls";
                System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
                sf.ValidateNames = false;
                sf.DefaultExt = ".xlsx";
                sf.Filter = "XLSX documents (.xlsx)|*.xlsx|XML documents (.xml)|*.xml";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    strExportFolder = sf.FileName.ToString();
                    // Names ending in .xlsx or .xls, in any case, are kept; any other name gets
                    // ".xlsx" added, so "report" becomes "report.xlsx".
                    if (!strExportFolder.EndsWith(".xlsx", StringComparison.CurrentCultureIgnoreCase) && !strExportFolder.EndsWith(".xls", StringComparison.CurrentCultureIgnoreCase))
                    {
                        strExportFolder = sf.FileName.ToString() + ".xlsx";
                    }
                }
                else
                {
                    return;

                }
                var options = new XlsxExportOptionsEx();
                options.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                options.AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.True;
                options.ShowGridLines = true;
                options.RawDataMode = true;
                options.ShowColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                options.LayoutMode = DevExpress.Export.LayoutMode.Standard;
                options.ExportMode = XlsxExportMode.SingleFile;
                options.TextExportMode = TextExportMode.Text;
                options.ExportType = DevExpress.Export.ExportType.Default;

              


                // Both handlers are called while ExportToXlsx runs.
                options.CustomizeSheetHeader += options_CustomizeSheetHeader;
                options.CustomizeCell += Options_CustomizeCell;


                // If the export or Process.Start throws, the catch block turns print styles back
                // on, so the grid keeps them either way.
                gvReport.OptionsPrint.UsePrintStyles= false;
                gridReport.ExportToXlsx(strExportFolder, options);

                // Opens the new file with the application the shell associates with it.
                Process.Start(strExportFolder);
                gvReport.OptionsPrint.UsePrintStyles = true;
            }
            catch (Exception ex)
            {
                gvReport.OptionsPrint.UsePrintStyles = true;
                // Any failure is only shown in a message box and is not rethrown.
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
