/*
 * Colours and enlarges grid cells for each report code as the grid draws them, and handles the
 * toolbar commands that save column sizes, reset column order, open the configuration dialog,
 * print and export to PDF. The draw handler reads the current row's values through gvReport and
 * picks colours from ReportName, reportType and the option check list, so these must already match
 * the loaded data. The print and PDF handlers each build a new PrintableComponentLink over
 * gridReport, attach header and footer handlers, build the document, then show the print dialog or
 * write the file. The configuration handler re-runs btnView_Click after a change, so the grid is
 * reloaded and drawn again with the new settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Entities;
using System.Transactions;
using DevExpress.XtraPrinting;


namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        #region events
        /// <summary>
        /// Runs for every visible cell, so the colour choice depends only on the row's own values
        /// and the cell's column. Later assignments in a case replace earlier ones, so the last
        /// matching test sets the ForeColor.
        /// </summary>
        private void gvReport_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // When IscellConguage is set, the row whose handle equals RowIdex gets a red
            // background and a 12-point font in its current family and style. The switch below can
            // still change its ForeColor but never its BackColor.
            if (IscellConguage && e.RowHandle == RowIdex)
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily.Name, 12, e.Appearance.Font.Style);
            }
            // Data rows have handles 0 to DataRowCount - 1, so the per-report colouring is skipped
            // only for a handle equal to DataRowCount.
            if (e.RowHandle != gvReport.DataRowCount)
            {
                switch (ReportName)
                {
                    // Report 314008 colours the whole row blue when Ord is -1 or 2. The null and
                    // DBNull checks come first so that Convert.ToInt32 only sees a real value.
                    case "314008":
                        if (gvReport.GetRowCellValue(e.RowHandle, "Ord") != null && gvReport.GetRowCellValue(e.RowHandle, "Ord") != DBNull.Value && (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle,"Ord")) == -1
                            || Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "Ord"))==2))
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                        break;
                    // In this T-form layout the left block uses Particulars, Amount and Total, and
                    // the right block uses the same names followed by a space. A cell turns blue
                    // when its own block's Total is filled in.
                    case "312004":
                        if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total")
                        {
                            if ((gvReport.GetRowCellValue(e.RowHandle, "Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value))
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        // Same test for the right-hand block, joined into one condition: column
                        // name and a non-empty "Total " together.
                        if ((e.Column.FieldName == "Particulars " || e.Column.FieldName == "Amount " || e.Column.FieldName == "Total ") && (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null) 
                            && (gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value))
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                        break;
                    // Report 312003 shows debit and credit totals. In the group-wise T-form view a
                    // filled Dr Total, Cr Total or Total marks a row blue.
                    case "312003":
                        if (reportType == "Trial Balance T-Form Group Wise Report")
                        {
                            if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total")
                            {
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != DBNull.Value) || (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                // This test runs after the blue tests, so an Amount row with
                                // NodeType 2 ends up maroon even when a total is also present. For
                                // example, Amount 500 with NodeType 2 gives maroon.
                                // Convert.ToInt32 treats a null NodeType as 0, so such rows are
                                // not made maroon.
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Amount") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Amount") != DBNull.Value) && (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType")) == 2))
                                {
                                    e.Appearance.ForeColor = Color.Maroon;
                                }
                            }
                            // Right-hand block of the group-wise view, reading the trailing-space
                            // columns "Total ", "Amount " and "NodeType ".
                            if ((e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount " || e.Column.FieldName == "Total "))
                            {
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != DBNull.Value) || (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Total ") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Amount ") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Amount ") != DBNull.Value) && (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType ")) == 2))
                                {
                                    e.Appearance.ForeColor = Color.Maroon;
                                }
                            }
                        }
                        else
                        {
                            // Views other than the group-wise T-form colour cells blue from Dr
                            // Total or Cr Total and from Total. Only the "Total " test applies to
                            // the right-hand columns, and no maroon rule is used.
                            if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total")
                            {
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != DBNull.Value) || (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            if ((e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total"))
                            {
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            if ((e.Column.FieldName == "Particulars " || e.Column.FieldName == "Amount " || e.Column.FieldName == "Total ") && (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null) &&
                                (gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value))
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        break;
                    // Report 314001 colours rows that have a View value blue, but only while the
                    // first main option check is ticked.
                    case "314001":
                        if (lstMainOptCheck[0].Checked)
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "View") != null && gvReport.GetRowCellValue(e.RowHandle, "View") != DBNull.Value && gvReport.GetRowCellValue(e.RowHandle, "View") != string.Empty)
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        break;
                    // Report 314009 applies the same View-based blue, but only for the group-wise
                    // ledger balances view.
                    case "314009":
                        if (reportType == "Groupwise Ledger Balances Report")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "View") != null && gvReport.GetRowCellValue(e.RowHandle, "View") != DBNull.Value && gvReport.GetRowCellValue(e.RowHandle, "View") != string.Empty)
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        break;
                        // Report 312002 splits expenses and incomes into two column groups. A row
                        // is blue in the expense columns when Total or Ex.Total is filled in, and
                        // blue in the income columns when "Total " or In.Total is filled in.
                        case "312002":
                            if (e.Column.FieldName == "Expenses" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Ex.Amount" || e.Column.FieldName == "Total" || e.Column.FieldName == "Ex.Total")
                            {
                                if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null && gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if (gvReport.GetRowCellValue(e.RowHandle, "Ex.Total") != null && gvReport.GetRowCellValue(e.RowHandle, "Ex.Total") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            if (e.Column.FieldName == "Incomes" || e.Column.FieldName == "Amount " || e.Column.FieldName == "In.Amount" || e.Column.FieldName == "Total " || e.Column.FieldName=="In.Total")
                            {
                                if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null && gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if (gvReport.GetRowCellValue(e.RowHandle, "In.Total") != null && gvReport.GetRowCellValue(e.RowHandle, "In.Total") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            break;
                            // Report 312001 pairs Liabilities with Assets. Total rows are blue,
                            // and Amount rows with NodeType 2 are maroon. Because the maroon test
                            // comes second, it wins when both hold.
                            case "312001":
                            if (e.Column.FieldName == "Liabilities" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total")
                            {
                                if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null && gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if (gvReport.GetRowCellValue(e.RowHandle, "Amount") != null && gvReport.GetRowCellValue(e.RowHandle, "Amount") != DBNull.Value && (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType")) == 2))
                                {
                                    e.Appearance.ForeColor = Color.Maroon;
                                }
                            }
                            // Assets side, read through the trailing-space columns "Total ",
                            // "Amount " and "NodeType ".
                            if (e.Column.FieldName == "Assets" || e.Column.FieldName == "Amount " || e.Column.FieldName == "Total ")
                            {
                                if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null && gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                if (gvReport.GetRowCellValue(e.RowHandle, "Amount ") != null && gvReport.GetRowCellValue(e.RowHandle, "Amount ") != DBNull.Value && (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType ")) == 2))
                                {
                                    e.Appearance.ForeColor = Color.Maroon;
                                }
                            }
                        break;
                    // Report 332001 in T-format colours the credit-side columns blue when Cr Total
                    // is filled in, and the debit-side columns blue when Dr Total is filled in.
                    // "Account " with a trailing space is the debit side's account column.
                    case "332001":
                        if (reportType == "T-Format Day Report")
                        {
                            if (e.Column.FieldName == "Account" || e.Column.FieldName == "Credit" || e.Column.FieldName == "Cr Adjustment" || e.Column.FieldName == "Cr Total")
                            {
                                if ((gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != DBNull.Value))
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            if ((e.Column.FieldName == "Account " || e.Column.FieldName == "Debit" || e.Column.FieldName == "Dr Adjustment" || e.Column.FieldName == "Dr Total") &&
                                (gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != null) && (gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != DBNull.Value))
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            // Other 332001 views test values, not just presence. The row is blue
                            // when Total or Total1 is non-zero. For example, Total 0 and Total1
                            // 150 gives blue, while both 0 leaves the default colour.
                            if ((gvReport.GetRowCellValue(e.RowHandle, "Total") != null && gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value && Convert.ToDecimal(gvReport.GetRowCellValue(e.RowHandle, "Total")) != 0) ||
                                (gvReport.GetRowCellValue(e.RowHandle, "Total1") != null && gvReport.GetRowCellValue(e.RowHandle, "Total1") != DBNull.Value && Convert.ToDecimal(gvReport.GetRowCellValue(e.RowHandle, "Total1")) != 0))
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        break;
                    // Reports 314002 and 314003 colour every cell of a row blue when its Date is
                    // empty, with no column filter.
                    case "314002":
                        if (gvReport.GetRowCellValue(e.RowHandle, "Date") == null || gvReport.GetRowCellValue(e.RowHandle, "Date") == DBNull.Value)
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                        break;
                    case "314003":
                        if (gvReport.GetRowCellValue(e.RowHandle, "Date") == null || gvReport.GetRowCellValue(e.RowHandle, "Date") == DBNull.Value)
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                        break;
                    // With the first main option ticked, report 313009 colours rows blue whose
                    // Account text is one of the six listed summary labels. Convert.ToString turns
                    // a null cell into an empty string, which matches none of them.
                    case "313009":
                        if (lstMainOptCheck[0].Checked)
                        {
                            if (Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Company Bank Balance" ||
                                   Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Cheques Issued But Not Clear" ||
                                   Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Total For Cheques Issued" ||
                                   Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Cheques Received But Not Clear" ||
                                   Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Total for Cheques Received" ||
                                   Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Bank Balance") 
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        break;
                    // Report 332011 has three kinds of view. The two cash and bank views colour
                    // receipts and payments columns by their own block's total, as in the T-form
                    // reports above.
                    case "332011":
                        if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report") 
                        {
                            if (e.Column.FieldName == "Receipts" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Total")
                            {
                                if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null && gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                            if ((e.Column.FieldName == "Payments" || e.Column.FieldName == "Amount " || e.Column.FieldName == "Total ") &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total ") != null && gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                            {
                                e.Appearance.ForeColor = Color.Blue;
                            }
                        }
                        else if (reportType == "Receipts And Payments Group Wise Report") 
                        {
                            // The group-wise receipts and payments view colours only Display,
                            // Debit and Credit. NodeType 1 becomes blue bold and NodeType 2
                            // becomes maroon bold. The bold font is built from the cell's current
                            // font, so its family and size are kept.
                            if (e.Column.FieldName == "Display" || e.Column.FieldName == "Debit" || e.Column.FieldName == "Credit") 
                            {
                                if (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType")) == 1)
                                {
                                    e.Appearance.ForeColor = Color.Blue;
                                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                                  
                                }
                                else if (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType")) == 2) 
                                {
                                    e.Appearance.ForeColor = Color.Maroon;
                                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                                }
                            
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Saves the current column widths only after the user answers Yes. The report type, grid,
        /// view, report name and logged-in user id are all passed on, so the stored sizes belong to
        /// this report and user.
        /// </summary>
        private void brFixSizeAllColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Reports", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(reportType, gridReport,gvReport,ReportName,FrmLogin.LogInUserId);
            }
        }

        /// <summary>
        /// Runs the column-order reset inside a TransactionScope. The scope is completed only when
        /// GetReportColumnsReset returns true, so a false result or a thrown exception disposes the
        /// scope uncompleted and the work is rolled back.
        /// </summary>
        private void bbtnResetOrderColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {         
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {                                    
                    // The success message is shown only after Complete, so it appears only for a
                    // reset that is kept. An exception skips both messages.
                    if (objRC.GetReportColumnsReset(reportType,ReportName))
                    {

                        scope.Complete();
                        XtraMessageBox.Show("Reset Columns Saved", reportType);

                    }
                    else
                    {
                        XtraMessageBox.Show("Reset Columns Not Saved", reportType);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Delegates straight to GetReportColumnReArangeDetails, which handles rearranging the
        /// column order.
        /// </summary>
        private void bbtnSetOrderColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          GetReportColumnReArangeDetails();
        }

        /// <summary>
        /// Opens the configuration dialog modally with the form's hide, rename and label lists, the
        /// grid and view, and the report types bound to lueReportType.
        /// </summary>
        private void bbtnConfigureSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportConfiguration objFRC = new FrmReportConfiguration(lstHideDetails, lstRPP, lableNames, gridReport, gvReport, reportType, ReportName, lstRenameDetails,lueReportType.Properties.DataSource as List<C10001_ReportTypeDetailsEntity>);
            objFRC.ShowDialog();
            // When the dialog reports a change through IsStates, renames are reloaded first and
            // then the view is rebuilt, so the refreshed grid shows the new names.
            if (objFRC.IsStates)
            {
                GetRenames();
                btnView_Click(btnView, new EventArgs()); 
            }
        }

        /// <summary>
        /// Builds a new link and PrintingSystem on every click, so the header and footer handlers
        /// are attached only to this fresh link and do not pile up across clicks.
        /// </summary>
        private void bbtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
                printableComponentLink1.Margins.Top = 120;
                printableComponentLink1.Component = gridReport;
                // Both the marginal header and the marginal footer areas are filled by
                // printableComponentLink1_CreateReportHeaderArea.
                printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(printableComponentLink1_CreateReportHeaderArea);
                printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(printableComponentLink1_CreateReportHeaderArea);
                // "[Page # of Pages #]" is a DevExpress placeholder that the printing system
                // replaces with the current page number and page count.
                string pageText = "Pages: [Page # of Pages #]";
                string userText = "User: " + FrmLogin.LogInUserName;
                // Uses the invariant culture so the date layout stays dd/MM/yyyy with an AM/PM
                // marker whatever the machine's regional settings are.
                string dateText = "Date: " + DateTime.Now.ToString("dd/MM/yyyy  hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

                PageHeaderFooter phf = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;
                // The footer is cleared before the three texts are added, so the page, user and
                // date parts fill its sections in that order. Far alignment places them at the
                // bottom of the footer area.
                phf.Footer.Content.Clear();
                phf.Footer.Content.AddRange(new string[] { pageText, userText, dateText });
                phf.Footer.LineAlignment = BrickAlignment.Far;
                // The document must be created before PrintDlg so the dialog has pages to print.
                printableComponentLink1.CreateDocument();
                printableComponentLink1.PrintingSystem.PrintDlg();
           
        }

        /// <summary>
        /// Exports the grid to PDF. The top margin comes from printableComponentLink1HeaderHight
        /// and the side margins are 50 each. The marginal footer uses its own handler instead of
        /// the header one.
        /// </summary>
        private void btPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
               printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
               printableComponentLink1.Margins.Top = printableComponentLink1HeaderHight();
                printableComponentLink1.Margins.Left = 50;
                printableComponentLink1.Margins.Right = 50;
               printableComponentLink1.Component = gridReport;
                
                // Smart vertical splitting lets the printing system choose page breaks so that
                // content is not cut through the middle when the grid is wider than a page.
                printableComponentLink1.VerticalContentSplitting = VerticalContentSplitting.Smart;
                printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(printableComponentLink1_CreateReportHeaderArea);
                printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(PrintableComponentLink1_CreateMarginalFooterArea);


                // Only a "LandScape" entry in lst with HideStatus set switches the export to
                // landscape.
                if (lst.Count > 0 && lst.Find(p => p.ComponentId == "LandScape" && p.HideStatus)!=null)
            {
                // With the LandScape setting on, the listed financial reports also get adjusted
                // print options.
                printableComponentLink1.Landscape = true;
                if (ReportName == "312001" || ReportName == "341008" || ReportName == "312002" || ReportName == "312003" || ReportName == "312004")
                {
                    // When chkLanguage is ticked, the printed row font is the on-screen row font
                    // shrunk by 2 points. For example, a 10-point grid font prints at 8 points.
                    if (chkLanguage.Checked)
                        gvReport.AppearancePrint.Row.Font = new Font(gvReport.Appearance.Row.Font.FontFamily, gvReport.Appearance.Row.Font.Size - 2f);
                    gvReport.OptionsPrint.AutoWidth = true;
                    gvReport.OptionsPrint.UsePrintStyles = true;
                    gvReport.OptionsPrint.Reset();
                }
            }
            else if (ReportName == "312001" || ReportName == "341008" || ReportName == "312002" || ReportName == "312003" || ReportName == "312004")
            {
                // These reports are exported in landscape even when the landscape setting is off.
                printableComponentLink1.Landscape = true;
                // Print styles are turned off here, so the grid's on-screen appearance is used,
                // and AutoWidth fits the columns to the landscape page width.
                if (chkLanguage.Checked)
                    gvReport.AppearancePrint.Row.Font = new Font(gvReport.Appearance.Row.Font.FontFamily, gvReport.Appearance.Row.Font.Size - 2f);
                gvReport.OptionsPrint.UsePrintStyles = false;
                gvReport.OptionsPrint.AutoWidth = true;
            }
                // The document is built before the save dialog opens, so its layout uses the
                // margins and orientation set above.
                printableComponentLink1.CreateDocument();
                SaveFileDialog sfd = new SaveFileDialog();
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // ".pdf" is appended to whatever name the dialog returns, so a name of
                    // "report" is written as "report.pdf". Nothing is written if the dialog is
                    // cancelled.
                    printableComponentLink1.ExportToPdf(sfd.FileName + ".pdf");
                    MessageBox.Show("Export pdf Sucessfully");
                }
            
        }
        #endregion
    }
}
