/*
 * Lays out the report's filter editors and handles the events that link them. GIGenerateControls
 * walks a list of labels and a matching list of editors in step, sizes each editor by its runtime
 * type name, and places enabled pairs in columns of NoofRows rows while hiding disabled ones. The
 * date and financial-year handlers keep dtpfromdate, dtpTodate and lueFinacialYear consistent,
 * with extra rules for reports "332001" and "332005". A right-click on a grid cell stores the
 * cell's text in ContextMemuClickedValue and rebuilds cmCreateMasters, and the menu handlers read
 * that field later.
 */
using System;

namespace BRAROLIO
{
    partial class FrmReportViewer
    {
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Both lists are indexed by the same i, but the loop count comes from lstl alone, so lstC
        /// must hold at least as many entries as lstl. lstl[0] is read before the loop, so lstl
        /// must not be empty. NoofRows is the number of enabled rows placed in a column before the
        /// layout moves to the right.
        /// </summary>
        public void GIGenerateControls(System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl> lstl, System.Collections.Generic.List<System.Windows.Forms.Control> lstC, int NoofRows)
        {
            // These are the default sizes. Most editors get this width, and each enabled row moves
            // y down by height pixels.
            int width = 200;
            int height = 28;
            // The first label's font sets the spacing for every row. At sizes 10, 11 or 12 the
            // editors widen to 220 and the rows tighten to 25 pixels. Any other size, such as 9 or
            // 14, keeps 200 by 28. Font.Size is a float, so only these exact values match.
            if (lstl[0].Font.Size == 10 || lstl[0].Font.Size == 11 || lstl[0].Font.Size == 12)
            {
                width = 220;
                height = 25;

            }
            int x =6 ;  //Assinging Starting X position
            int y = 10;  //Assinging Starting Y position
            // n counts the enabled rows placed in the current column. Disabled pairs do not add to
            // it, so they take up no space.
            int n=0;
            

            for (int i = 0; i < lstl.Count; i++)
            {
                // These checks compare the runtime class name. A subclass with a different name
                // matches none of them and keeps its designer size. The label check is a separate
                // if, so the else-if chain below still runs for the same control.
                if (lstC[i].GetType().Name.ToLower().ToString()=="labelcontrol")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 21);
                }

                // TextEdit and CheckEdit are compared case-sensitively. The other type names are
                // lower-cased before they are compared.
                if (lstC[i].GetType().Name == "TextEdit")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 21);
                }

                else if (lstC[i].GetType().Name=="CheckEdit")
                                      {
                                          lstC[i].Size=new System.Drawing.Size(width,21);
                                      }
                else if (lstC[i].GetType().Name.ToLower() == "comboboxedit")
                {
                        // Combo boxes also get AutoComplete, so typed text selects a matching
                        // item.
                        lstC[i].Size = new System.Drawing.Size(width, 21);
                    ((DevExpress.XtraEditors.ComboBoxEdit)lstC[i]).Properties.AutoComplete = true;
                }

                else if (lstC[i].GetType().Name.ToLower() == "lookupedit")
                {
                    // Lookup editors use a fixed 270-pixel width instead of width. They are wider
                    // than the 200 or 220 given to the other editors.
                    lstC[i].Size = new System.Drawing.Size(270, 22);
                }

                else if (lstC[i].GetType().Name.ToLower() == "groupcontrol")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 21);
                }

                else if (lstC[i].GetType().Name.ToLower() == "panelcontrol")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 21);
                }

                else if (lstC[i].GetType().Name.ToLower() == "customsearchlookupeditedit")
                {
                    lstC[i].Size = new System.Drawing.Size(270, 21);
                }

                else if (lstC[i].GetType().Name.ToLower() == "memoedit")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 32);
                }
                else if (lstC[i].GetType().Name.ToLower() == "panel")
                {
                    lstC[i].Size = new System.Drawing.Size(width, 21);
                }

                else if (lstC[i].GetType().Name.ToLower() == "datetimepicker")
                {
                    // The DateTimePicker width is derived from width: 200 - 90 = 110 by default,
                    // or 220 - 90 = 130 at the larger font sizes.
                    lstC[i].Size = new System.Drawing.Size(width-90, 20);
                }

                else if (lstC[i].GetType().Name.ToLower() == "dateedit")
                {
                    // DateEdit is fixed at 120 by 22 whatever the font size.
                    lstC[i].Size = new System.Drawing.Size(120, 22);
                }
                // A disabled label hides both itself and its editor. x, y and n stay unchanged, so
                // the next enabled pair takes this slot.
                if (lstl[i].Enabled == false)
                {
                    lstl[i].Visible=false;
                    lstC[i].Visible=false;
                }
                else
                {
                    lstl[i].Location = new System.Drawing.Point(x,y);
                    // These six named editors sit to the right of their label on the same row.
                    // With x = 6 and width = 200 the editor starts at 6 + 200 - 115 = 91. With
                    // width 220 it starts at 111.
                    if (lstC[i].Name == "dtpfromdate" || lstC[i].Name == "dtpTodate"|| lstC[i].Name == "chkMainOption1"|| lstC[i].Name == "chkMainOption2"|| lstC[i].Name == "chkMainOption3"|| lstC[i].Name == "chkLanguage")
                    {
                        lstC[i].Location = new System.Drawing.Point(x + width-115, y);
                    }
                    else
                    {
                        // Every other editor is given the same point as its label.
                        lstC[i].Location = new System.Drawing.Point(x, y);
                    }
                    y = y + height;
                    n = n + 1;
                }
                // The column test runs after every pair, whether it was placed or hidden. Example
                // with NoofRows = 3 and width 200: rows at y = 10, 38 and 66 in the column at x =
                // 6, then the next column starts at x = 6 + 200 + 160 = 366 with y = 10 again.
                if (n == NoofRows || n == 2 * NoofRows || n == 3 * NoofRows)
                {
                    x = x + width + 160; //Assigning X location or Starting location for second column
                    y = 10;//Starting location i.e Y position for Second column
                    // Resetting n makes each new column count its rows from zero.
                    n = 0;

                }
            }

            
        }

        private void dtpfromdate_EditValueChanged(object sender, EventArgs e)
        {
            // Only report "332001" links the two dates. Picking a from-date moves the to-date to
            // the same day, with the time of day dropped. It also sets IsFromDateChange, so that
            // dtpfromdate_Leave copies the date again when focus leaves the editor.
            if (ReportName == "332001")
            {
                dtpTodate.DateTime = dtpfromdate.DateTime.Date;
            }
            if (ReportName == "332001")
            {
                IsFromDateChange = true;
            }
        }

        private void dtpfromdate_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        private void dtpfromdate_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void dtpfromdate_Leave(object sender, EventArgs e)
        {
            // IsFromDateChange is cleared before the copy, so the copy happens once per change.
            // Unlike the change handler, this copies the full DateTime, including the time of day.
            if (ReportName == "332001"&&IsFromDateChange)
            {
                IsFromDateChange = false;
                dtpTodate.DateTime = dtpfromdate.DateTime;
            }
        }

        private void dtpTodate_Leave(object sender, EventArgs e)
        {
            
        }

        private void lueFinacialYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only the exact texts "SELECT" and "Select" count as no year chosen; "select"
                // does not match. If EditValue is null, ToString throws, and the empty catch makes
                // the whole handler do nothing.
                if (lueFinacialYear.EditValue.ToString() == "SELECT" || lueFinacialYear.EditValue.ToString() == "Select")
                {
                    // Every report except "332005" shows a warning and returns focus to the year
                    // lookup. Both paths reset the dates to FrmLogin.StartDate and
                    // FrmLogin.EndDate.
                    if (ReportName!="332005")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Select Financial Year");
                        lueFinacialYear.Focus();
                        dtpfromdate.DateTime = FrmLogin.StartDate;
                        dtpTodate.DateTime = FrmLogin.EndDate;
                    }
                    else
                    {
                        dtpfromdate.DateTime = FrmLogin.StartDate;
                        dtpTodate.DateTime = FrmLogin.EndDate;
                    }
                }

            }
            catch {  } 

        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the report types are reloaded only after it closes. The
            // reload picks up any type created in it.
            FrmCreateReportType OBJFrmCRT = new FrmCreateReportType(ReportName, lueSubReportType.EditValue.ToString());
            OBJFrmCRT.ShowDialog();
            objRSC.LoadReportTypes(ReportName,_RName,lueReportType);
            // PopulateColumns rebuilds the drop-down columns from the newly loaded data, and
            // ForceInitialize applies them. The name lookups that follow depend on columns with
            // these names existing. Four of them are then hidden, so only the other fields appear
            // in the list.
            lueReportType.Properties.PopulateColumns();
            lueReportType.Properties.ForceInitialize();
            lueReportType.Properties.Columns["ReportName"].Visible = false;
            lueReportType.Properties.Columns["SubReportType"].Visible = false;
            lueReportType.Properties.Columns["UserId"].Visible = false;
            lueReportType.Properties.Columns["Password"].Visible = false;
        }

        //Take Mouse Same Location on right Click on the Row and Use that row value and send it to contextMenu event.        
        private void gvReport_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The menu is built only for right clicks that land on a data cell. Other buttons, and
            // clicks on headers or empty space, do nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).CalcHitInfo(e.Location) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (hitInfo != null && hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    // ContextMemuClickedValue keeps the clicked cell's text for the menu handlers.
                    // They run later and read this field instead of the grid. A DBNull cell
                    // becomes an empty string.
                    ContextMemuClickedValue = string.Empty;
                    ContextMemuClickedValue = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, hitInfo.Column));
                    // The menu is rebuilt on every right click, so items from the previous click
                    // do not pile up.
                    cmCreateMasters.MenuItems.Clear();
                    switch (ReportName)
                    {
                        case "332001":
                            {
                                // For 332001 the ledger item appears only on the Account column,
                                // and only when the row's AccountNo is neither null nor DBNull.
                                if (gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "AccountNo") != null && gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "AccountNo") != DBNull.Value)
                                {
                                    if (hitInfo.Column.FieldName == "Account")
                                    {
                                        cmCreateMasters.MenuItems.Add("Show Cutomer Ledger", new System.EventHandler(RightClikViewCustomerLedgerFromDayReport));
                                    }
                                }
                            }
                            break;
                        case "332008":
                            {
                                    // The column name is lower-cased, so "DepositNo" and "Deposit
                                    // No" both match. The four reads that follow try the field
                                    // under each spelling in turn and keep the first non-empty
                                    // value. A read that throws counts as empty.
                                    if (hitInfo.Column.FieldName.ToLower().ToString() == "depositno" || hitInfo.Column.FieldName.ToLower().ToString() == "deposit no")
                                    {
                                        string DepositNo = "";

                                        try
                                        {
                                            DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "DepositNo"));
                                        }
                                        catch (Exception ex)
                                        {
                                            DepositNo = "";
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "Deposit No"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "depositno"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "deposit no"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        // The number found only decides whether the item is added.
                                        // The update form later receives the clicked cell's text
                                        // from ContextMemuClickedValue, not this number.
                                        if (DepositNo != null && DepositNo != string.Empty)
                                        {
                                            cmCreateMasters.MenuItems.Add("Update MembershipNo", new System.EventHandler(RightClikViewupdatememberShipNo));
                                        }
                                    }
                            }
                            break;
                        case "332007":
                            {
                                    // 332007 uses the same four-spelling search, based on the
                                    // account number field.
                                    if (hitInfo.Column.FieldName.ToLower().ToString() == "accountno" || hitInfo.Column.FieldName.ToLower().ToString() == "account no")
                                    {
                                        string DepositNo = "";

                                        try
                                        {
                                            DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "AccountNo"));
                                        }
                                        catch (Exception ex)
                                        {
                                            DepositNo = "";
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "Account No"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "accountno"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        if (DepositNo == null || DepositNo == string.Empty)
                                        {
                                            try
                                            {
                                                DepositNo = Convert.ToString(gvReport.GetRowCellValue(hitInfo.RowInfo.RowHandle, "account no"));
                                            }
                                            catch (Exception ex)
                                            {
                                                DepositNo = "";
                                            }
                                        }
                                        if (DepositNo != null && DepositNo != string.Empty)
                                        {
                                            cmCreateMasters.MenuItems.Add("Update MembershipNo", new System.EventHandler(RightClikViewupdatememberShipNo));
                                        }
                                    }
                            }
                            break;
                        default:
                            break;
                    }
                    // Translate Text is added for every report, after any report-specific item, so
                    // it is always the last entry in the menu.
                    cmCreateMasters.MenuItems.Add("Translate Text", new System.EventHandler(RightClikTranslateTextForGrid));
                    cmCreateMasters.Show(gridReport, new System.Drawing.Point(e.X, e.Y));        //Show CContextMenu when Row Cell is clicked.
                }
            }
        }
        private void RightClikViewCustomerLedgerFromDayReport(object sender, EventArgs e)
        {
            // The new viewer replaces the one held in FrmMainForm.objFrmReportViewer. It opens as
            // a child of FrmLogin.objFrmMainForm.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(ContextMemuClickedValue);
            // The clicked text is matched as display text in the new form's first lookup. The
            // change handler and View are then called directly, so the ledger loads without
            // further input.
            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(ContextMemuClickedValue);
            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView,e);
        }

        private void RightClikViewupdatememberShipNo(object sender, EventArgs e)
        {
            try
            {
                // The update form receives the report number and the clicked cell's text. Any
                // exception while creating or showing it is swallowed.
                FrmUpdateMemberShipNo objFUMSN = new FrmUpdateMemberShipNo(ReportName, ContextMemuClickedValue);
                objFUMSN.ShowDialog();
            }
            catch(Exception ex)
            {

            }
        }

        private void RightClikTranslateTextForGrid(object sender, EventArgs e)
        {
            // The translation form is modal, so the grid waits until it closes.
            FrmTranslateText Objftt = new FrmTranslateText(ContextMemuClickedValue);
            Objftt.ShowDialog();
        }

        private void gvReport_BeforePrintRow(object sender, DevExpress.XtraGrid.Views.Printing.CancelPrintRowEventArgs e)
        {
        }

        #endregion
    }
}
