/*
 * Builds the printed header for the report viewer's grid and handles several viewer actions. When
 * the print link asks for its report header area, the handler draws the company name, an optional
 * address line, the report title and label/value lines. It shifts text right to make room for a
 * company logo, then sizes the top margin to the drawn height. A separate method adds up the same
 * row heights without drawing. Other members save column order inside a transaction, measure paper
 * width, refresh report types after a creation dialog, load the rename, hide, translation and
 * print-option lists from the loaded dataset (lstRPP decides which header rows are printed), and
 * open a row on grid double-click.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using Entities;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.Web;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;


namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        #region ## Public Properties ##
        /// <summary>
        /// Exposes the _isAsOnDate flag directly, with no checks or side effects.
        /// </summary>
        public bool IsAsOnDate
        {
            get
            {
                return _isAsOnDate;
            }
            set
            {
                _isAsOnDate = value;
            }
        }
        #endregion

        #region ## PrintableComponent Events ##
        /// <summary>
        /// Draws header rows top-down into e.Graph. The company name is at y=0. If the address is
        /// shown it sits at y=22 and the title at y=39; otherwise the title is at y=22. Label lines
        /// start 17 below the title and step 17 each. The running height starts at 10 and ends as
        /// the top margin plus 10. Example, language checked, address shown, two visible labels:
        /// 10+22+17+22+17+17 = 105, so Margins.Top becomes 115.
        /// </summary>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {

            // Default font, replaced by the first lstRFSE entry's FontName when that list has
            // entries and the name is not the empty string.
            string fontname = "Palatino Linotype"; 
            if (lstRFSE.Count > 0)
            {
                if (lstRFSE[0].FontName != string.Empty)
                {
                    fontname = lstRFSE[0].FontName;
                }
            }

            int height = 10;
            int l1height = 0;
            // A non-null logo moves every centred text row 80 units right and narrows it by 80,
            // leaving a 80x80 square at the top-left for the image drawn at the end.
            Image logo = objTC.RetriveImagesDetails(FrmLogin.CompanyId);

            // With the language option checked, each text is looked up in the translation list by
            // its original value and, if a non-empty DisplayName exists, passed through
            // objTranslator using the DefaultValue of the lstFCDEnt entry with Id 100011;
            // otherwise the untranslated text is printed.
            if (chkLanguage.Checked == true)
            {
                List<TranslateTextDetailsEntity> lstTranslate1 = new List<TranslateTextDetailsEntity>();
                TranslateTextDetailsEntity ttdEnt1 = new TranslateTextDetailsEntity();
                lstTranslate1 = objUS.getTranslateTextDetails();
                ttdEnt1 = null;
                string ComanyName = objTC.GetCompanyName();
                // The lookup key is objTC.GetCompanyName(), but the fallback branch prints
                // FrmLogin.CName, so the two values may differ.
                ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == ComanyName);
                if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                {
                    TextBrick brick1 = e.Graph.DrawString((objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue)), Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, 0, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 100), BorderSide.None);
                    brick1.Font = new Font(fontname, 14f);
                    brick1.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                    l1height = 22;
                    height += 22;
                }
                else
                {
                    TextBrick brick1 = e.Graph.DrawString(FrmLogin.CName, Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, 0, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 100), BorderSide.None);
                    brick1.Font = new Font(fontname, 14f);
                    brick1.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                    l1height = 22;
                    height += 22;
                }

                // In this branch the address line needs a non-empty print-option list containing
                // an "Address" entry whose HideStatus is true; an empty list hides it, unlike the
                // branch below.
                if (lstRPP.Count > 0)
                {
                    if (lstRPP.Find(p => p.ComponentId == "Address" && p.HideStatus == true) != null)
                    {
                        if (lstAD.Count > 0)
                        {
                            string add1 = lstAD[0].Address1;
                            string add2 = lstAD[0].Address2;
                            string city = lstAD[0].City;
                            ttdEnt1 = null;
                            ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == lstAD[0].Address1);
                            if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                            {
                                add1 = objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                            }

                            ttdEnt1 = null;
                            ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == lstAD[0].Address2);
                            if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                            {
                                add2 = objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                            }

                            ttdEnt1 = null;
                            ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == lstAD[0].City);
                            if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                            {
                                city = objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                            }

                            // Address, address-2 and city are joined with plain commas, so an
                            // empty part still leaves its comma in the printed line.
                            TextBrick brick2 = e.Graph.DrawString(add1 + "," + add2 + "," + city, Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, l1height, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 15), BorderSide.None);
                            brick2.Font = new Font(fontname, 10f);
                            brick2.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                            // Setting l1height to 39 (22 + 17) moves the title down below the
                            // address row.
                            l1height = 39;
                            height += 17;
                        }
                    }
                }
                ttdEnt1 = null;
                // The title is matched on lblHeader.Text, but when no translation is found the
                // text of lueReportType is printed instead.
                ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == lblHeader.Text);
                if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                {
                    TextBrick brick3 = e.Graph.DrawString((objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue)), Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, l1height, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 17), BorderSide.None);
                    brick3.Font = new Font(fontname, 11f);
                    brick3.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                    height += 22;
                }
                else
                {
                    TextBrick brick3 = e.Graph.DrawString(lueReportType.Text.ToString(), Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, l1height, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 17), BorderSide.None);
                    brick3.Font = new Font(fontname, 11f);
                    brick3.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                    height += 22;
                }


                int l1hi = logo != null ? 80 : 0;
                int l1h = l1height + 17;
                // lableNames and lableValues are read at the same index, so lableValues needs at
                // least as many entries as lableNames. A label prints only when lstRPP holds an
                // entry with that label's name as ComponentId and HideStatus true.
                for (int i = 0; i < lableNames.Count; i++)
                {
                    if (lstRPP.Count > 0)
                    {
                        if (lstRPP.Find(p => p.ComponentId == lableNames[i] && p.HideStatus == true) != null)
                        {
                            string L1Name = lableNames[i];
                            string L1value = lableValues[i];
                            ttdEnt1 = null;
                            ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == L1Name);
                            if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                            {
                                L1Name = objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                            }

                            ttdEnt1 = null;
                            ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == L1value);
                            if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                            {
                                L1value = objTranslator.Translate(ttdEnt1.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                            }

                            // Each label row starts at the logo offset and moves l1h down 17 so
                            // the next label sits below it.
                            TextBrick brick4 = e.Graph.DrawString(L1Name + " : " + L1value, Color.Black, new RectangleF(l1hi, l1h, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 15), BorderSide.None);
                            brick4.Font = new Font(fontname, 9f);
                            brick4.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                            l1h += 17;
                            height += 17;
                        }
                    }
                }
            }
            else
            {
                TextBrick brick1 = e.Graph.DrawString(FrmLogin.CName, Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, 0, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 100), BorderSide.None);
                brick1.Font = new Font(fontname, 14f);
                brick1.StringFormat = new BrickStringFormat(StringAlignment.Center);
                l1height = 22;
                height += 22;

                // Without translation, an empty print-option list shows the address, and so does
                // one containing an enabled "Address" entry.
                if (lstRPP.Count <= 0 || lstRPP.Find(p => p.ComponentId == "Address" && p.HideStatus == true) != null)
                {
                    if (lstAD.Count > 0)
                    {
                        string cityname = "";
                        try
                        {                              
                            // City is stored as a master node id: it is converted to an int and
                            // matched against lstMDEnt entries with MasterType 1010. A non-numeric
                            // value or no match throws, and the catch leaves the city blank.
                            cityname = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lstAD[0].City) && p.MasterType == 1010).Name.ToString();
                        }
                        catch (Exception)
                        {
                            cityname = "";
                        }
                        // This address row uses the full page width from x=0, not the logo offset
                        // used by the other rows.
                        TextBrick brick2 = e.Graph.DrawString(lstAD[0].Address1 + "," + lstAD[0].Address2 + "," + cityname, Color.DarkBlue, new RectangleF(0, l1height, e.Graph.ClientPageSize.Width, 15), BorderSide.None);
                        brick2.Font = new Font(fontname, 10f);
                        brick2.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                        l1height = 39;
                        height += 17;  

                    }
                }
                TextBrick brick3 = e.Graph.DrawString(lueReportType.Text.ToString(), Color.DarkBlue, new RectangleF(logo != null ? 80 : 0, l1height, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 17), BorderSide.None);
                brick3.Font = new Font(fontname, 11f);
                brick3.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The title adds 18 here against 22 in the translated branch, so the two layouts
                // differ in total height by 4.
                height += 18;


                int l1hi = logo != null ? 80 : 0;
                int l1h = l1height + 17;
                for (int i = 0; i < lableNames.Count; i++)
                {
                    if (lstRPP.Count > 0)
                    {
                        if (lstRPP.Find(p => p.ComponentId == lableNames[i] && p.HideStatus == true) != null)
                        {
                            TextBrick brick4 = e.Graph.DrawString(lableNames[i] + " : " + lableValues[i], Color.Black, new RectangleF(l1hi, l1h, e.Graph.ClientPageSize.Width - (logo != null ? 80 : 0), 15), BorderSide.None);
                            brick4.Font = new Font(fontname, 9f);
                            brick4.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                            l1h += 17;
                            height += 17;
                        }
                    }
                }
            }            

            if (logo != null)
            {
                // The logo is drawn after the text, in the top-left 80x80 square kept free by the
                // text offset.
                e.Graph.DrawImage(logo, new RectangleF(0, 0, 80, 80));
            }
            // Margins is a reference type, so changing Top mutates the object the link already
            // holds. The next line assigns a fresh Margins with the same four values through the
            // property setter.
            printableComponentLink1.Margins.Top = height + 10;
            printableComponentLink1.Margins = new System.Drawing.Printing.Margins(printableComponentLink1.Margins.Left, printableComponentLink1.Margins.Right, printableComponentLink1.Margins.Top, printableComponentLink1.Margins.Bottom);
        }

        /// <summary>
        /// Computes the header height by repeating the drawing method's row rules without drawing.
        /// It starts at 15 instead of 10 and tests print options against lst rather than lstRPP.
        /// Example, language unchecked, lst empty, an address present: 15+22+17+18 = 72, and the
        /// return adds 10 for 82.
        /// </summary>
        private int printableComponentLink1HeaderHight()
        {
            int height = 15;
            
            Image logo = objTC.RetriveImagesDetails(FrmLogin.CompanyId);

            if (chkLanguage.Checked == true)
            {
                List<TranslateTextDetailsEntity> lstTranslate1 = new List<TranslateTextDetailsEntity>();
                TranslateTextDetailsEntity ttdEnt1 = new TranslateTextDetailsEntity();
                lstTranslate1 = objUS.getTranslateTextDetails();
                ttdEnt1 = null;
                string ComanyName = objTC.GetCompanyName();
                ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == ComanyName);
                // Both outcomes add 22, so the translation lookup does not change the result; the
                // same holds for the title lookup below.
                if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                {
                    height += 22;
                }
                else
                {
                    height += 22;
                }

                if (lst.Count > 0)
                {
                    if (lst.Find(p => p.ComponentId == "Address" && p.HideStatus == true) != null)
                    {
                        if (lstAD.Count > 0)
                        {                            
                            height += 17;
                        }
                    }
                }
                ttdEnt1 = null;
                ttdEnt1 = lstTranslate1.Find(p => p.OriginalName == lblHeader.Text);
                if (ttdEnt1 != null && !String.IsNullOrEmpty(ttdEnt1.DisplayName))
                {
                    height += 22;
                }
                else
                {
                    height += 22;
                }


                for (int i = 0; i < lableNames.Count; i++)
                {
                    if (lst.Count > 0)
                    {
                        if (lst.Find(p => p.ComponentId == lableNames[i] && p.HideStatus == true) != null)
                        {
                            height += 17;
                        }
                    }
                }
            }
            else
            {
                height += 22;

                // An empty lst counts as showing the address, matching the untranslated drawing
                // branch.
                if (lst.Count <= 0 || lst.Find(p => p.ComponentId == "Address" && p.HideStatus == true) != null)
                {
                    if (lstAD.Count > 0)
                    {
                        height += 17;
                    }
                }
                height += 18;


                for (int i = 0; i < lableNames.Count; i++)
                {
                    if (lst.Count > 0)
                    {
                        if (lst.Find(p => p.ComponentId == lableNames[i] && p.HideStatus == true) != null)
                        {
                            height += 17;
                        }
                    }
                }
            }
            // Adds the same 10-unit gap the drawing method adds to its margin.
            return height += 10;
        }
        #endregion

        #region ## (Private Methods) ##

        /// <summary>
        /// Getting Reportcolumn rearrange details
        /// </summary>
        private void GetReportColumnReArangeDetails()
        {
            // The reset and the rearrange run inside one TransactionScope. Work enlisted in it is
            // committed only when the rearrange returns true and Complete is called. On a false
            // result or an exception, the scope is disposed without Complete and rolls back.
            using (var scope = new TransactionScope())
            {
                try
                {
                    objRC.GetReportColumnsReset(reportType, ReportName);

                    if (objRC.GetReportColumnsRearrange(reportType, ReportName, gvReport))
                    {
                        scope.Complete();
                        // The message box is shown while the scope is still open, so the commit
                        // happens only after the user closes it.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Set order Columns Saved", reportType);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Set order Columns Not Saved", reportType);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Measures the usable page width in pixels. Margins are zeroed and the link takes the
        /// printing system's paper kind. The document is generated so Pages[0] exists; its width is
        /// converted from document units to pixels. The zero margins stay on the link after the
        /// call.
        /// </summary>
        private int GetPaperWidth()
        {
            printableComponentLink1.Margins = new Margins(0,0,0,0);
            printableComponentLink1.PaperKind = printingSystem1.PageSettings.PaperKind;
            printableComponentLink1.CreateDocument();
            return Convert.ToInt32(GraphicsUnitConverter.DocToPixel(printingSystem1.Document.Pages[0].Rect.Width));
        }

        #endregion

        #region ## Control Events ##        
        /// <summary>
        /// lbtnCreateReportType_LinkClicked Event declarations
        /// </summary>
        private void lbtnCreateReportType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ToString on lueSubReportType.EditValue needs a sub report type to be selected before
            // the link is clicked.
            FrmCreateReportType objFrmCRT = new FrmCreateReportType(ReportName, lueSubReportType.EditValue.ToString());
            objFrmCRT.ShowDialog();

            // Reloads report types after the modal dialog closes, so any type created there
            // appears in the lookup.
            objRSC.LoadReportTypes(ReportName, _RName, lueReportType);
            lueReportType.Properties.PopulateColumns();
            // ForceInitialize makes the populated columns exist before they are hidden by name.
            // The indexers below need columns named Id, ReportName, UserId and Password in the
            // loaded data.
            lueReportType.Properties.ForceInitialize();
            lueReportType.Properties.Columns["Id"].Visible = false;
            lueReportType.Properties.Columns["ReportName"].Visible = false;
            lueReportType.Properties.Columns["UserId"].Visible = false;
            lueReportType.Properties.Columns["Password"].Visible = false;
        }
        #endregion       

        #region ## Get Renames and Hides ##
        /// <summary>
        /// Reads fixed table indexes of dsReportTypeLoad: 3 holds renames, 7 translations, 5 hide
        /// statuses and 6 print options. Renames and hides are applied to the labels, tabs and
        /// grid. The print options are kept in lstRPP, which decides which header rows are printed.
        /// </summary>
        private void GetRenames()
        {
            lstRenameDetails = new List<ComponentRenameDetailEntity>();
            lstRenameDetails = GeneralController.DataTableToList<ComponentRenameDetailEntity>(dsReportTypeLoad.Tables[3]);
            objFC.GetUserDeineName(lstLbls, reportType, lstRenameDetails);
            objFC.GetUserDeineName(xtraTabControl1, "xtraTabControl1", lstRenameDetails);

            List<TranslateTextDetailsEntity> lstTranslate = new List<TranslateTextDetailsEntity>();
            lstTranslate = GeneralController.DataTableToList<TranslateTextDetailsEntity>(dsReportTypeLoad.Tables[7]);


            // Grid captions get the translation list only when the language option is checked;
            // otherwise only user renames are applied.
            if (chkLanguage.Checked)
            {
                objRC.GetUserDefineName(gvReport, reportType, ReportName, lstRenameDetails, lstTranslate);
            }
            else
            {
                objRC.GetUserDefineName(gvReport, reportType, ReportName, lstRenameDetails);
            }

            lstHideDetails = new List<ComponentHideStatusDetailEntity>();
            lstHideDetails = GeneralController.DataTableToList<ComponentHideStatusDetailEntity>(dsReportTypeLoad.Tables[5]);
            objRC.LoadTransactionHideGridColumns(gvReport, reportType, ReportName, lstHideDetails);
            objFC.LoadTransactionHideTabColumns(xtraTabControl1, ReportName, lstHideDetails);
            lstRPP = new List<ReportPrintOptionDetailEntity>();
            lstRPP = GeneralController.DataTableToList<ReportPrintOptionDetailEntity>(dsReportTypeLoad.Tables[6]);
        }
        #endregion

        private void gvReport_DoubleClick(object sender, EventArgs e)
        {
            // The wait form is opened before the row is handled and closed after DoRowDoubleClick
            // returns.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            GridView View = (GridView)sender;
            // Converts the screen mouse position into the grid control's coordinates for
            // DoRowDoubleClick.
            Point pt = View.GridControl.PointToClient(Control.MousePosition);

            // A double-click on the filter row is ignored, so only data rows trigger the row
            // action.
            if (!View.IsFilterRow(View.FocusedRowHandle))
            {
                DoRowDoubleClick(View, pt);              
            }
            SplashScreenManager.CloseForm(false);
        }      
    }
}
