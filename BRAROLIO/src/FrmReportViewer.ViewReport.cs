/*
 * Handles the View button of the report viewer form. It checks the report password and whatever
 * filter each report name requires, then loads the per-report settings and the report data, and
 * builds a grid from them with a serial number column, paired header labels, footer sums, hidden
 * and sized columns and optionally translated cell text. The settings DataSet dsReportTypeLoad is
 * fetched before the data because its tables, picked by position, drive the later steps. A wait
 * form is shown after the password check, and each normal exit after that closes it. reportType,
 * dsBalance, dsprintPassBook, lableNames, lableValues and cells are left set on the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        #region Private Event

        /// <summary>
        /// Declared async void so it can serve as a click handler. Only report "332010" ever
        /// awaits, so for every other report the whole method runs synchronously on the UI thread
        /// before returning.
        /// </summary>
        public async void btnView_Click(object sender, EventArgs e)
        {
                // The password check runs before the wait form is shown, so a failed check has no
                // splash to close. On failure it also unbinds the grid and drops its columns, so
                // no earlier report stays on screen.
                if (objRSC.CheckReportPassword(ReportName, Convert.ToString(lueReportType.EditValue)) == false)
                {
                    if (gridReport.DataSource != null)
                    {
                        gvReport.Columns.Clear();
                        gridReport.DataSource = null;
                    }
                    return;

                }
                // From here on, every early return calls CloseForm(false) before showing its
                // message, so the wait form never stays open behind a message box.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true);

                // Every report except "310001" needs a report type. Null, DBNull, an empty string,
                // "-1" and "Select" all count as no choice, so a placeholder item in the lookup
                // fails this check just like an empty one.
                if (ReportName != "310001")
                {
                    if (lueReportType.EditValue == DBNull.Value || lueReportType.EditValue == null || Convert.ToString(lueReportType.EditValue) == string.Empty || Convert.ToString(lueReportType.EditValue) == "-1" || Convert.ToString(lueReportType.EditValue) == "Select")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Report Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        lueReportType.Focus();
                        return;
                    }
                }
                // This chain sets reportType and checks the extra filter each report name needs.
                // For "310001" reportType comes from lueLUE1. Every other branch reads
                // lueReportType, which the check above has already shown to be non-null, so its
                // ToString cannot fail there.
                if (ReportName == "310001")
                {
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Master Type");
                        lueLUE1.Focus();
                        return;
                    }
                    reportType = lueLUE1.EditValue.ToString();
                }
                else if (ReportName == "314001")
                {
                    reportType = lueReportType.EditValue.ToString();
                    // The second lookup must hold a real value. A DBNull value also fails here,
                    // since Convert.ToString turns DBNull into an empty string, which is caught by
                    // the empty test.
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Account");
                        lueLUE1.Focus();
                        return;
                    }

                }
                else if (ReportName == "331001")
                {
                    reportType = lueReportType.EditValue.ToString();
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Category");
                        lueLUE1.Focus();
                        return;
                    }

                }
                else if (ReportName == "332002")
                {
                    reportType = lueReportType.EditValue.ToString();
                    // Report "332002" checks the member number lookup instead of lueLUE1. The same
                    // lookup value is later passed to the data call as its member argument.
                    if (lueMemberNo.EditValue == null || Convert.ToString(lueMemberNo.EditValue) == string.Empty || Convert.ToString(lueMemberNo.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Member No");
                        lueMemberNo.Focus();
                        return;
                    }
                }
                else if (ReportName == "332006")
                {
                    reportType = lueReportType.EditValue.ToString();
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Type");
                        lueLUE1.Focus();
                        return;
                    }

                }
                else if (ReportName == "332024" || ReportName == "332018")
                {
                    // Both "332024" and "332018" are matched here, so both use the loan type
                    // lookup and message.
                    reportType = lueReportType.EditValue.ToString();
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Loan Type");
                        lueLUE1.Focus();
                        return;
                    }

                }
                else if (ReportName == "332018")
                {
                    reportType = lueReportType.EditValue.ToString();
                    if (lueLUE1.EditValue == null || Convert.ToString(lueLUE1.EditValue) == string.Empty || Convert.ToString(lueLUE1.EditValue) == "-1")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Account");
                        lueLUE1.Focus();
                        return;
                    }
                }
                else if (ReportName == "312002" || ReportName == "312003" || ReportName == "312004" || ReportName == "332001" || ReportName == "312001")
                {
                    // These five report names require a financial year. The check mirrors the
                    // report type check above, including the DBNull and "Select" tests.
                    reportType = lueReportType.EditValue.ToString();
                    if (lueFinacialYear.EditValue == DBNull.Value || lueFinacialYear.EditValue == null || Convert.ToString(lueFinacialYear.EditValue) == string.Empty || Convert.ToString(lueFinacialYear.EditValue) == "-1" || Convert.ToString(lueFinacialYear.EditValue) == "Select")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select FinacialYear", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        lueFinacialYear.Focus();
                        return;
                    }
                }
                else
                {
                    // Any other report name needs nothing beyond the report type already
                    // validated.
                    reportType = lueReportType.EditValue.ToString();
                }

                    // The request header carries the chosen type, the logged-in user id and the
                    // report name. The entity is serialized to a JSON string and stored as the
                    // string value of a "Header" property. The JObject therefore holds escaped
                    // text under "Header", not a nested object.
                    ReportGeneralEntity objRGE = new ReportGeneralEntity();
                    objRGE.MasterNames = reportType;
                    objRGE.UserId = FrmLogin.LogInUserId;
                    objRGE.ReportName = ReportName;
                    JObject jheader = new JObject();
                    jheader.Add("Header", JsonConvert.SerializeObject(objRGE));

                // dsReportTypeLoad is read by position further down. Table 0 feeds the SMS menu, 1
                // the formula columns, 2 the column order, 4 the fixed column sizes, 7 the
                // translations and 8 the font settings. The call must return the tables in that
                // order, and table 0 is read even when date validation later fails.
                dsReportTypeLoad = objRC.GetReportTypeLoadData(jheader);
                objFC.LoadSMSReports(dsReportTypeLoad.Tables[0], brmSMS, barManager1, bar1);

                    // Each link in brmSMS gets brmSMSItems_ItemClick attached. The cast requires
                    // every link in that menu to be a BarButtonItemLink, otherwise it throws.
                    foreach (var items in brmSMS.ItemLinks)
                {
                    ((BarButtonItemLink)items).Item.ItemClick += new ItemClickEventHandler(brmSMSItems_ItemClick);
                }
                // When DateValidation returns 0, all loading is skipped and the final else only
                // closes the wait form, showing no message of its own.
                DataSet dsbReportData = new DataSet();
                if (DateValidation() != 0)
                {

                    lstRFSE = new List<ReportFontSettingDetailsEntity>();
                    lstRFSE = GeneralController.DataTableToList<ReportFontSettingDetailsEntity>(dsReportTypeLoad.Tables[8]);
                    // Only the first font settings row is used, and only when its FontName is not
                    // empty. Headers and footers take FontSize + 1 and rows take FontSize. A
                    // stored 9 gives 10 pt bold headers and footers, a 10 pt regular group footer
                    // and 9 pt rows. The print appearance gets the same sizes but no group footer
                    // font.
                    if (lstRFSE.Count > 0 && lstRFSE[0].FontName != string.Empty)
                    {
                        gvReport.Appearance.FooterPanel.Font = new System.Drawing.Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize + 1), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.GroupFooter.Font = new System.Drawing.Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize + 1), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.HeaderPanel.Font = new System.Drawing.Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize + 1), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.Row.Font = new Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.FooterPanel.Font = new System.Drawing.Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize + 1), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize + 1), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.Row.Font = new Font(lstRFSE[0].FontName, (float)(lstRFSE[0].FontSize), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else
                    {
                        // With no settings row or an empty font name, fixed defaults apply: 9.75
                        // pt for headers and footers and 9 pt for rows, on screen and in print.
                        gvReport.Appearance.FooterPanel.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.GroupFooter.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.Appearance.Row.Font = new Font("Palatino Linotype", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        gvReport.AppearancePrint.Row.Font = new Font("Palatino Linotype", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }

                    // Both branches pass the same arguments: the date range without time, the
                    // option lists, the financial year, a sub report type forced to "-1" for
                    // "310001" and "336005", and the member number for the five listed report
                    // names (an empty string for all others). Only "332010" uses the async call.
                    if (ReportName == "332010")
                    {
                        dsbReportData = await objRC.GetReportDataAsync(ReportName, dtpfromdate.DateTime.Date, dtpTodate.DateTime.Date, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), ReportName == "310001" || ReportName == "336005" ? "-1" : lueSubReportType.EditValue.ToString(), ReportName == "332002" || ReportName == "332003" || ReportName == "332005" || ReportName == "314007" || ReportName == "341008" ? Convert.ToString(lueMemberNo.EditValue) : "");
                    }
                    else
                    {
                        dsbReportData = objRC.GetReportData(ReportName, dtpfromdate.DateTime.Date, dtpTodate.DateTime.Date, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), ReportName == "310001" || ReportName == "336005" ? "-1" : lueSubReportType.EditValue.ToString(), ReportName == "332002" || ReportName == "332003" || ReportName == "332005" || ReportName == "314007" || ReportName == "341008" ? Convert.ToString(lueMemberNo.EditValue) : "");
                    }



                    // The first table is copied into dt behind a leading SNo column. SNo is an
                    // auto-increment int with seed 1 and step 1, so Load numbers rows as they
                    // arrive: three source rows get 1, 2 and 3. BeginLoadData and EndLoadData
                    // suspend notifications and constraint checks while the rows load.
                    if (dsbReportData.Tables.Count > 0)
                    {
                        DataTable dt = new DataTable();
                        DataColumn dcolumn = new DataColumn("SNo");
                        dcolumn.AutoIncrement = true;
                        dcolumn.AutoIncrementSeed = 1;
                        dcolumn.AutoIncrementStep = 1;
                        dcolumn.DataType = typeof(int);
                        dt.Columns.Add(dcolumn);
                        dt.BeginLoadData();
                        // DataTableReader walks the first table's rows. Load adds each reader
                        // column that dt lacks, which is every column except SNo, placing them
                        // after SNo in reader order.
                        DataTableReader dattable = new DataTableReader(dsbReportData.Tables[0]);
                        dt.Load(dattable);
                        dt.EndLoadData();
                        // The original first table is replaced by the numbered copy, which takes
                        // its name and stays at Tables[0]. Any further tables keep their order
                        // after it.
                        dt.TableName = dsbReportData.Tables[0].TableName;
                        // The original table is removed before dt is added because dt now carries
                        // the same name, and a DataSet rejects two tables with one name. Clear
                        // detaches the other tables from the set so they can be added back after
                        // dt.
                        dsbReportData.Tables.RemoveAt(0);
                        List<DataTable> otherTables = dsbReportData.Tables.Cast<DataTable>().ToList();
                        dsbReportData.Tables.Clear();
                        dsbReportData.Tables.Add(dt);
                        foreach (DataTable otherTable in otherTables)
                        {
                            dsbReportData.Tables.Add(otherTable);
                        }

                    }
                    // Both fields get this same DataSet instance, not copies, so a change made
                    // through one is seen through the other and through dsbReportData.
                    dsBalance = dsbReportData;
                    dsprintPassBook = dsbReportData;
                    // LableName and LableValue return lists that are paired by index: the value at
                    // position j is drawn on the same line as the name at position j.
                    lableNames = LableName();
                    lableValues = LableValue();
                    // Labels form up to seven columns of four lines. Name columns start at x = 5,
                    // 500, 900, 1300, 1700, 2100 and 2500. Every column starts at y = 45 and steps
                    // down 25 per label.
                    int x = 5;
                    int y = 45;
                    int x1 = 500;
                    int y1 = 45;
                    int x2 = 900;
                    int y2 = 45;
                    int x3 = 1300;
                    int y3 = 45;
                    int x4 = 1700;
                    int y4 = 45;
                    int x5 = 2100;
                    int y5 = 45;
                    int x6 = 2500;
                    int y6 = 45;
                    try
                    {
                        // Clearing the container removes the labels left by the previous View.
                        // lblHeader is added back because Clear removes it as well. Any exception
                        // here is ignored and layout continues.
                        if (xtraScrollableControl1.Controls.Count > 0)
                        {
                            xtraScrollableControl1.Controls.Clear();
                            xtraScrollableControl1.Controls.Add(this.lblHeader);
                        }

                    }
                    catch (Exception)
                    { }
                    // The branches put name j in column j / 4 at line j % 4. So j = 5 lands at x =
                    // 500, y = 70, and j = 11 at x = 900, y = 120. A name at index 28 or above
                    // matches no branch and keeps its default location.
                    for (int j = 0; j < lableNames.Count; j++)
                    {
                        DevExpress.XtraEditors.LabelControl lblA = new DevExpress.XtraEditors.LabelControl();
                        lblA.Text = "";
                        lblA.Text = lableNames[j].ToString();
                        lblA.AutoSize = true;
                        lblA.Font = new Font("Palatino Linotype", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        xtraScrollableControl1.Controls.Add(lblA);
                        if (j == 0 || j == 1 || j == 2 || j == 3)
                        {
                            lblA.Location = new Point(x, y);
                            y = y + 25;
                        }
                        if (j == 4 || j == 5 || j == 6 || j == 7)
                        {
                            lblA.Location = new Point(x1, y1);
                            y1 = y1 + 25;
                        }
                        if (j == 8 || j == 9 || j == 10 || j == 11)
                        {
                            lblA.Location = new Point(x2, y2);
                            y2 = y2 + 25;
                        }
                        if (j == 12 || j == 13 || j == 14 || j == 15)
                        {
                            lblA.Location = new Point(x3, y3);
                            y3 = y3 + 25;
                        }
                        if (j == 16 || j == 17 || j == 18 || j == 19)
                        {
                            lblA.Location = new Point(x4, y4);
                            y4 = y4 + 25;
                        }
                        if (j == 20 || j == 21 || j == 22 || j == 23)
                        {
                            lblA.Location = new Point(x5, y5);
                            y5 = y5 + 25;
                        }
                        if (j == 24 || j == 25 || j == 26 || j == 27)
                        {
                            lblA.Location = new Point(x6, y6);
                            y6 = y6 + 25;
                        }
                    }
                    // Value columns sit to the right of their name columns, at x = 130, 630, 1030,
                    // 1430, 1830, 2230 and 2630. They use the same lines, so value j shares the
                    // line of name j. Values use the regular weight where names are bold.
                    int labelx = 130;
                    int labely = 45;
                    int labelx1 = 630;
                    int labely1 = 45;
                    int labelx2 = 1030;
                    int labely2 = 45;
                    int labelx3 = 1430;
                    int labely3 = 45;
                    int labelx4 = 1830;
                    int labely4 = 45;
                    int labelx5 = 2230;
                    int labely5 = 45;
                    int labelx6 = 2630;
                    int labely6 = 45;
                    // The index-to-position mapping matches the name loop, with the same limit:
                    // values at index 28 or above get no explicit location.
                    for (int j = 0; j < lableValues.Count; j++)
                    {
                        DevExpress.XtraEditors.LabelControl lblA = new DevExpress.XtraEditors.LabelControl();
                        lblA.Text = "";
                        lblA.Text = lableValues[j].ToString();
                        lblA.AutoSize = true;
                        lblA.Font = new Font("Palatino Linotype", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        xtraScrollableControl1.Controls.Add(lblA);
                        if (j == 0 || j == 1 || j == 2 || j == 3)
                        {
                            lblA.Location = new Point(labelx, labely);
                            labely = labely + 25;
                        }
                        if (j == 4 || j == 5 || j == 6 || j == 7)
                        {
                            lblA.Location = new Point(labelx1, labely1);
                            labely1 = labely1 + 25;
                        }
                        if (j == 8 || j == 9 || j == 10 || j == 11)
                        {
                            lblA.Location = new Point(labelx2, labely2);
                            labely2 = labely2 + 25;
                        }
                        if (j == 12 || j == 13 || j == 14 || j == 15)
                        {
                            lblA.Location = new Point(labelx3, labely3);
                            labely3 = labely3 + 25;
                        }
                        if (j == 16 || j == 17 || j == 18 || j == 19)
                        {
                            lblA.Location = new Point(labelx4, labely4);
                            labely4 = labely4 + 25;
                        }
                        if (j == 20 || j == 21 || j == 22 || j == 23)
                        {

                            lblA.Location = new Point(labelx5, labely5);
                            labely5 = labely5 + 25;
                        }
                        if (j == 24 || j == 25 || j == 26 || j == 27)
                        {

                            lblA.Location = new Point(labelx6, labely6);
                            labely6 = labely6 + 25;
                        }
                    }
                    // Only a DataSet with no tables at all goes to the "No Records found" branch.
                    // An empty first table is still bound and formatted.
                    if (dsbReportData.Tables.Count > 0)
                    {

                        // Column additions are chained. objRSC.GetDSByAddPropColumn works on the
                        // numbered first table, and the first table of its result is passed with
                        // settings table 1 to GetDSByAddFormulaColumn. dst1.Tables[0] is what the
                        // following steps work on.
                        DataSet dst = objRSC.GetDSByAddPropColumn(ReportName, reportType, dsbReportData.Tables[0]);
                        DataSet dst1 = GetDSByAddFormulaColumn(dst.Tables[0], dsReportTypeLoad.Tables[1]);
                        // For report names outside this list, a new row gets "Total" in the first
                        // early column that is not DateTime and accepts a string. While i is 0 or
                        // 1, a DateTime column adds one to i, a failed assignment (for example
                        // into an int column) leaves i alone so the next column is tried, and a
                        // success sets i to 10. If the first two columns are both DateTime, i
                        // reaches 2 and no column gets the text.
                        if (ReportName != "323104" && ReportName != "322104" && ReportName != "332001" && ReportName != "341006" && ReportName != "332011")
                        {
                            // For "314001" this runs only while the first main option is
                            // unchecked, so lstMainOptCheck must hold at least one item for that
                            // report.
                            if (ReportName != "314001" || (ReportName == "314001" && lstMainOptCheck[0].Checked == false))
                            {
                                int i = 0;
                                DataRow drTotal = dst1.Tables[0].NewRow();
                                foreach (DataColumn dc in dst1.Tables[0].Columns)
                                {
                                    if (i == 0 || i == 1)
                                    {
                                        if (dc.DataType != null && dc.DataType == typeof(System.DateTime))
                                        {
                                            i = i + 1;
                                        }

                                        else
                                        {
                                            try
                                            {
                                                drTotal[dc.ColumnName] = "Total";
                                                i = 10;
                                            }
                                            catch (Exception)
                                            { }
                                        }
                                    }

                                }

                            }
                        }
                        else if (ReportName == "332011")
                        {
                            // Report "332011" repeats the same steps, but only for the two cash
                            // and bank report types.
                            if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report")
                            {

                                int i = 0;
                                DataRow drTotal = dst1.Tables[0].NewRow();
                                foreach (DataColumn dc in dst1.Tables[0].Columns)
                                {
                                    if (i == 0 || i == 1)
                                    {
                                        if (dc.DataType != null && dc.DataType == typeof(System.DateTime))
                                        {
                                            i = i + 1;
                                        }

                                        else
                                        {
                                            try
                                            {
                                                drTotal[dc.ColumnName] = "Total";
                                                i = 10;
                                            }
                                            catch (Exception)
                                            { }
                                        }
                                    }

                                }
                            }
                        }



                        // RearranreColumns receives the formula-column table and settings table 2.
                        // Its result dt is bound to the grid, and from here on its columns are the
                        // ones that summaries and sizing walk.
                        DataTable dt = RearranreColumns(dst1.Tables[0], dsReportTypeLoad.Tables[2]);
                     
                        
                            // Old columns are dropped and the source unbound before binding dt, so
                            // the grid builds its columns from the new table. SetMasterColumns
                            // then runs on those bound columns.
                            if (gridReport.DataSource != null)
                            {
                                gvReport.Columns.Clear();
                                gridReport.DataSource = null;
                            }

                        gridReport.DataSource = dt;
                        SetMasterColumns(ReportName, gvReport);
                        // aftPoint is the numeric format used for footer sums. If reading the user
                        // setting throws, "N2" is kept, giving a format string of "{0:N2}". With
                        // that format a sum of 1234.5 shows as 1,234.50 in a culture that uses
                        // comma grouping.
                        string aftPoint = "N2";
                        try
                        {
                            aftPoint = objRC.GetUserSetDecimalRoundOffValue();
                        }
                        catch
                        {
                            aftPoint = "N2";
                        }

                        // Footer sums are added for every report name not listed here. For
                        // "314001" they are added only while its first main option is unchecked,
                        // and "332011" gets them only for the cash and bank types in the branch
                        // further down.
                        if (ReportName != "332001" && ReportName != "332001" && ReportName != "332001" && ReportName != "314005" && ReportName != "314004" && ReportName != "341006" && ReportName != "332011")
                        {
                            if (ReportName != "314001" || (ReportName == "314001" && lstMainOptCheck[0].Checked == false))
                            {
                                // Only the first column visited gets the custom "Total" summary,
                                // because i leaves 0 after that column whatever its type. The i
                                // bookkeeping has no other effect inside this loop.
                                int i = 0;
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    if (i == 0)
                                    {

                                        gvReport.Columns[dc.ColumnName].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, dc.ColumnName, "Total", "")});
                                    }

                                    if (i == 0 || i == 1)
                                    {
                                        if (dc.DataType != null && dc.DataType == typeof(System.DateTime))
                                        {
                                            i = i + 1;
                                        }

                                        else
                                            i = 10;
                                    }

                                    // Two named columns are always summed: "No Of Shares" for
                                    // "331001" and "Interest Amount" for "341004". Otherwise a
                                    // decimal column is summed when its name does not contain
                                    // "Rate". The exception is "Amount" (or "Amount " with a
                                    // trailing space) for the listed reports, which is summed only
                                    // for the two cash and bank report types.
                                    if ((ReportName == "331001" && dc.ColumnName == "No Of Shares") || (ReportName == "341004" && dc.ColumnName == "Interest Amount"))
                                    {
                                        gvReport.OptionsView.ShowFooter = true;
                                        gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint + "}");
                                    }
                                    else if (dc.DataType != null && dc.DataType == typeof(decimal) && !dc.ColumnName.Contains("Rate"))
                                    {
                                        if (((ReportName == "312001" || ReportName == "314004" || ReportName == "312002" || ReportName == "312004" || ReportName == "332011" || ReportName == "312003") && dc.ColumnName == "Amount") || ((ReportName == "312001" || ReportName == "312002" || ReportName == "312004" || ReportName == "312003") && dc.ColumnName == "Amount "))
                                        {

                                            if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report")
                                            {
                                                try
                                                {
                                                    gvReport.OptionsView.ShowFooter = true;
                                                    gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint + "}");
                                                }
                                                catch (Exception)
                                                { }
                                            }

                                        }
                                        else
                                        {
                                            // aftPoint is lowercased here. Standard .NET numeric
                                            // format specifiers ignore case, so "{0:n2}" renders
                                            // like "{0:N2}". If Summary.Add fails, for instance
                                            // when the grid has no column of that name, the error
                                            // is swallowed and the loop moves on.
                                            try
                                            {
                                                gvReport.OptionsView.ShowFooter = true;
                                                gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint.ToLower() + "}");
                                            }
                                            catch (Exception)
                                            { }
                                        }

                                    }




                                }

                            }
                        }
                        else if (ReportName == "332011")
                        {
                            if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report")
                            {
                                // The summary rules are the same as above, reached only by
                                // "332011" with a cash and bank report type. Every format string
                                // in this copy is lowercased.
                                int i = 0;
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    if (i == 0)
                                    {

                                        gvReport.Columns[dc.ColumnName].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, dc.ColumnName, "Total", "")});
                                    }

                                    if (i == 0 || i == 1)
                                    {
                                        if (dc.DataType != null && dc.DataType == typeof(System.DateTime))
                                        {
                                            i = i + 1;
                                        }

                                        else
                                            i = 10;
                                    }

                                    if ((ReportName == "331001" && dc.ColumnName == "No Of Shares") || (ReportName == "341004" && dc.ColumnName == "Interest Amount"))
                                    {
                                        gvReport.OptionsView.ShowFooter = true;
                                        gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint.ToLower() + "}");
                                    }
                                    else if (dc.DataType != null && dc.DataType == typeof(decimal) && !dc.ColumnName.Contains("Rate"))
                                    {
                                        if (((ReportName == "312001" || ReportName == "314004" || ReportName == "312002" || ReportName == "312004" || ReportName == "332011" || ReportName == "312003") && dc.ColumnName == "Amount") || ((ReportName == "312001" || ReportName == "312002" || ReportName == "312004" || ReportName == "312003") && dc.ColumnName == "Amount "))
                                        {

                                            if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report")
                                            {
                                                try
                                                {
                                                    gvReport.OptionsView.ShowFooter = true;
                                                    gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint.ToLower() + "}");
                                                }
                                                catch (Exception)
                                                { }
                                            }

                                        }
                                        else
                                        {
                                            try
                                            {
                                                gvReport.OptionsView.ShowFooter = true;
                                                gvReport.Columns[dc.ColumnName].Summary.Add(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + aftPoint.ToLower() + "}");
                                            }
                                            catch (Exception)
                                            { }
                                        }

                                    }




                                }
                            }
                        }

                        // BestFitColumns runs first, but the loop below gives every column a fixed
                        // width by type, so these fitted widths are replaced.
                        gvReport.BestFitColumns();

                        // Helper columns are hidden by lowercased field name: "ord" and
                        // "bodyserialno" for every report, plus columns chosen by report name and
                        // type. Names with a trailing space, such as "vno ", are listed separately
                        // because the comparison is exact.
                        for (int i = 0; i < gvReport.Columns.Count; i++)
                        {
                            // A failure while hiding a column is ignored, so the type-based sizing
                            // below still runs for that column.
                            try
                            {
                                if (gvReport.Columns[i].FieldName.ToLower().ToString() == "ord")
                                {
                                    gvReport.Columns[i].Visible = false;
                                }
                                if (gvReport.Columns[i].FieldName.ToLower().ToString() == "bodyserialno")
                                {
                                    gvReport.Columns[i].Visible = false;
                                }
                                if (ReportName == "314008")
                                {
                                    if (gvReport.Columns[i].FieldName.ToLower().ToString() == "account")
                                    {
                                        gvReport.Columns[i].Visible = false;
                                    }
                                }
                                else if (ReportName == "314009")
                                {
                                    // For "314009", the nodeid, parentid and nodetype columns are
                                    // hidden only for the groupwise ledger balances type.
                                    if (reportType == "Groupwise Ledger Balances Report" && (gvReport.Columns[i].FieldName.ToLower().ToString() == "nodeid" || gvReport.Columns[i].FieldName.ToLower().ToString() == "parentid" || gvReport.Columns[i].FieldName.ToLower().ToString() == "nodetype"))
                                    {
                                        gvReport.Columns[i].Visible = false;
                                    }
                                }
                                else if (ReportName == "332001")
                                {
                                    // For "332001" the hidden set depends on the type.
                                    // Day-Concatinated hides vno, customer and accountno, whose
                                    // text is folded into Account near the end of the method.
                                    // T-Format also hides their trailing-space forms and ord1. Any
                                    // other type hides only vno.
                                    if (reportType == "Day-Concatinated Report")
                                    {
                                        if (gvReport.Columns[i].FieldName.ToLower().ToString() == "vno" || gvReport.Columns[i].FieldName.ToLower().ToString() == "customer" || gvReport.Columns[i].FieldName.ToLower().ToString() == "accountno")
                                        {
                                            gvReport.Columns[i].Visible = false;
                                        }
                                    }
                                    else if (reportType == "T-Format Day Report")
                                    {
                                        if (gvReport.Columns[i].FieldName.ToLower().ToString() == "vno" || gvReport.Columns[i].FieldName.ToLower().ToString() == "vno " || gvReport.Columns[i].FieldName.ToLower().ToString() == "customer" || gvReport.Columns[i].FieldName.ToLower().ToString() == "accountno" || gvReport.Columns[i].FieldName.ToLower().ToString() == "customer " || gvReport.Columns[i].FieldName.ToLower().ToString() == "accountno " || gvReport.Columns[i].FieldName.ToLower().ToString() == "ord1")
                                        {
                                            gvReport.Columns[i].Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        if (gvReport.Columns[i].FieldName.ToLower().ToString() == "vno")
                                        {
                                            gvReport.Columns[i].Visible = false;
                                        }

                                    }

                                }

                                else if (ReportName == "332011")
                                {
                                    // For "332011", rank is hidden for the cash and bank types,
                                    // and rn and nodetype are hidden for the group wise receipts
                                    // and payments type.
                                    if (reportType == "Cash and Bank Report" || reportType == "Cash and Bank With Transfers Report")
                                    {
                                        if (gvReport.Columns[i].FieldName.ToLower().ToString() == "rank")
                                        {
                                            gvReport.Columns[i].Visible = false;
                                        }
                                    }

                                    if (reportType == "Receipts And Payments Group Wise Report")
                                    {
                                        if (gvReport.Columns[i].FieldName.ToLower().ToString() == "rn" || gvReport.Columns[i].FieldName.ToLower().ToString() == "nodetype")
                                        {
                                            gvReport.Columns[i].Visible = false;
                                        }
                                    }
                                }
                                else if (ReportName == "312001")
                                {
                                    // Report "312001" hides nodetype, in both its plain and
                                    // trailing-space forms.
                                    if (gvReport.Columns[i].FieldName.ToLower().ToString() == "nodetype" || gvReport.Columns[i].FieldName.ToLower().ToString() == "nodetype ")
                                    {
                                        gvReport.Columns[i].Visible = false;
                                    }

                                }
                            }
                            catch (Exception)
                            { }


                            // Width follows the column type. Decimal columns get the user's
                            // rounding and 100. String columns get a memo editor at 110 for
                            // voucher and bill reference names, 130 for membership, customer code
                            // and remarks names, and 150 for all others. DateTime columns get the
                            // user's date format and 100, and anything else gets 100. The string
                            // tests use Contains, so "vno" also matches a name such as "VNo1".
                            if (gvReport.Columns[i].ColumnType != null && gvReport.Columns[i].ColumnType == typeof(decimal))
                            {
                                objRSC.GetUserSetDecimalRoundOffValueForGrid(gvReport.Columns[i]);
                                gvReport.Columns[i].Width = 100;
                            }
                            else if (gvReport.Columns[i].ColumnType != null && gvReport.Columns[i].ColumnType == typeof(string))
                            {
                                if (((gvReport.Columns[i].FieldName.ToLower().ToString().Contains("vno") || gvReport.Columns[i].FieldName.ToLower().ToString().Contains("v no")) || 
                                    (gvReport.Columns[i].FieldName.ToLower().ToString().Contains("billref")) || 
                                    (gvReport.Columns[i].FieldName.ToLower().ToString().Contains("bill ref"))))
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit testEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                                    gvReport.Columns[i].ColumnEdit = testEdit;
                                    gvReport.Columns[i].Width = 110;
                                }
                                else if (((gvReport.Columns[i].FieldName.ToLower().ToString().Contains("membershipno")) || 
                                    (gvReport.Columns[i].FieldName.ToLower().ToString().Contains("customercode")) || 
                                    (gvReport.Columns[i].FieldName.ToLower().ToString().Contains("remarks")) ||
                                    (gvReport.Columns[i].FieldName.ToLower().ToString().Contains("membership no"))))
                                {

                                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit testEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                                    gvReport.Columns[i].ColumnEdit = testEdit;
                                    gvReport.Columns[i].Width = 130;
                                }
                                else
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit testEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                                    gvReport.Columns[i].ColumnEdit = testEdit;
                                    gvReport.Columns[i].Width = 150;
                                }
                            }
                            else if (gvReport.Columns[i].ColumnType != null && gvReport.Columns[i].ColumnType == typeof(DateTime))
                            {
                                objRSC.GetUserDateFormatForGrid(gvReport.Columns[i]);
                                gvReport.Columns[i].Width = 100;
                            }
                            else
                            {
                                gvReport.Columns[i].Width = 100;
                            }
                        }
                        // SNo is set after the loop so its width of 50 replaces the 100 it got
                        // there as an int column. The name lookup requires the bound table to
                        // still contain an SNo column.
                        gvReport.Columns["SNo"].Width = 50;
                        gvReport.Columns["SNo"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        GetRenames();
                        // With the language option on, headers switch to 12 pt and rows to 11 pt
                        // in the current row font family, rows are centred vertically, and text
                        // cells are translated in place.
                        if (chkLanguage.Checked == true)
                        {
                            // cells records each replaced cell's untranslated text under a key
                            // made of the row index and field name, such as "3;Account". The
                            // original values therefore stay available after the grid shows the
                            // translation. The dictionary is recreated on every View.
                            cells = new Dictionary<string, object>();
                            List<TranslateTextDetailsEntity> lstTTDE = new List<TranslateTextDetailsEntity>();
                            TranslateTextDetailsEntity objTTDE = new TranslateTextDetailsEntity();
                            lstTTDE = GeneralController.DataTableToList<TranslateTextDetailsEntity>(dsReportTypeLoad.Tables[7]);

                            this.gvReport.Appearance.HeaderPanel.Font = new Font(gvReport.Appearance.Row.Font.FontFamily, 12);
                            this.gvReport.AppearancePrint.HeaderPanel.Font = new Font(gvReport.AppearancePrint.Row.Font.FontFamily, 12);
                            this.gvReport.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            this.gvReport.Appearance.Row.Font = new Font(gvReport.Appearance.Row.Font.FontFamily, 11);
                            this.gvReport.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            this.gvReport.AppearancePrint.Row.Font = new Font(gvReport.AppearancePrint.Row.Font.FontFamily, 11);
                            for (int i = 0; i < gvReport.Columns.Count; i++)
                            {
                                // Translation skips SNo, ord, bodyserialno and every decimal or
                                // int column. Each non-empty cell is matched against OriginalName,
                                // ignoring case. Only a match with a non-empty DisplayName is
                                // changed, to DisplayName translated into the language held by the
                                // FrmMainForm.lstFCDEnt entry with Id 100011.
                                if (gvReport.Columns[i].FieldName.ToLower().ToString() != "sno" && gvReport.Columns[i].FieldName.ToLower().ToString() != "ord" && gvReport.Columns[i].FieldName.ToLower().ToString() != "bodyserialno" && gvReport.Columns[i].ColumnType != null && gvReport.Columns[i].ColumnType != typeof(decimal) && gvReport.Columns[i].ColumnType != typeof(int) && gvReport.Columns[i].GetType() != typeof(DateTime))
                                {
                                    for (int j = 0; j < gvReport.DataRowCount; j++)
                                    {
                                        if (gvReport.Columns[i].ColumnType != null && gvReport.Columns[i].ColumnType != typeof(decimal) && gvReport.Columns[i].ColumnType != typeof(int) && gvReport.Columns[i].GetType() != typeof(DateTime))
                                        {
                                            if (gvReport.GetRowCellValue(j, gvReport.Columns[i].FieldName) != null)
                                            {
                                                if (Convert.ToString(gvReport.GetRowCellValue(j, gvReport.Columns[i].FieldName)) != string.Empty)
                                                {
                                                    objTTDE = null;
                                                    objTTDE = lstTTDE.Find(p => p.OriginalName.ToLower() == Convert.ToString(gvReport.GetRowCellValue(j, gvReport.Columns[i].FieldName)).ToLower());
                                                    if (objTTDE != null && !string.IsNullOrEmpty(objTTDE.DisplayName))
                                                    {
                                                        cells.Add(j.ToString() + ";" + gvReport.Columns[i].FieldName, Convert.ToString(gvReport.GetRowCellValue(j, gvReport.Columns[i].FieldName)));
                                                        // SetRowCellValue writes through to the bound row,
                                                        // so the table behind the grid now holds the
                                                        // translated text.
                                                        gvReport.SetRowCellValue(j, gvReport.Columns[i].FieldName, objTranslator.Translate(objTTDE.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue));
                                                    }
                                                }

                                            }

                                        }

                                    }
                                }
                            }

                            // Columns are refitted after translation because the new text and the
                            // larger fonts change the widths the cells need.
                            for (int i = 0; i < gvReport.Columns.Count; i++)
                            {
                                gvReport.Columns[i].BestFit();
                            }
                        }
                        // objFC.LoadGirdFixColumnSizesData receives settings table 4 and runs
                        // after every width change above, so nothing it sets is overwritten later
                        // in this method.
                        objFC.LoadGirdFixColumnSizesData(ReportName, gvReport, reportType, dsReportTypeLoad.Tables[4]);
                        // For "332001" with the Day-Concatinated type, each row whose Account is
                        // not a total, opening balance, closing balance or grand total line is
                        // examined. When Total plus Total1 is 0, Account is rebuilt from VNo,
                        // Customer and AccountNo joined by single spaces: VNo "V1", Customer "C1"
                        // and AccountNo "5" give "V1 C1 5".
                        for (int i = 0; i < gvReport.DataRowCount; i++)
                        {
                            if (ReportName == "332001")
                            {
                                if (reportType == "Day-Concatinated Report")
                                {
                                    if (Convert.ToString(gvReport.GetRowCellValue(i, "Account")).ToLower() != "total" && Convert.ToString(gvReport.GetRowCellValue(i, "Account")).ToLower() != "opening balance" && Convert.ToString(gvReport.GetRowCellValue(i, "Account")).ToLower() != "closing balance" && Convert.ToString(gvReport.GetRowCellValue(i, "Account")).ToLower() != "grand total")
                                    {
                                        decimal total, total1;
                                        total = 0;
                                        total1 = 0;
                                        var vno = "";
                                        var customer = "";
                                        var accountno = "";
                                        try
                                        {
                                            // A value that Convert.ToDecimal cannot handle, such
                                            // as DBNull or non-numeric text, throws and is counted
                                            // as 0. A null value converts to 0 without throwing.
                                            total = Convert.ToDecimal(gvReport.GetRowCellValue(i, "Total"));

                                        }
                                        catch
                                        {
                                            total = 0;
                                        }
                                        try
                                        {
                                            total1 = Convert.ToDecimal(gvReport.GetRowCellValue(i, "Total1"));

                                        }
                                        catch
                                        {
                                            total1 = 0;
                                        }
                                        // Rows where either total is nonzero, or where the two
                                        // cancel to a nonzero sum, keep their Account text.
                                        if (total + total1 == 0)
                                        {
                                            try
                                            {
                                                // Each part falls back to an empty string, so a
                                                // missing part still leaves its separating spaces:
                                                // VNo "V1", no Customer and AccountNo "5" give "V1
                                                // 5".
                                                vno = Convert.ToString(gvReport.GetRowCellValue(i, "VNo"));

                                            }
                                            catch
                                            {
                                                vno = "";
                                            }
                                            try
                                            {
                                                customer = Convert.ToString(gvReport.GetRowCellValue(i, "Customer"));

                                            }
                                            catch
                                            {
                                                customer = "";
                                            }
                                            try
                                            {
                                                accountno = Convert.ToString(gvReport.GetRowCellValue(i, "AccountNo"));

                                            }
                                            catch
                                            {
                                                accountno = "";
                                            }
                                            gvReport.SetRowCellValue(i, "Account", vno + " " + customer + " " + accountno);
                                        }

                                    }
                                }
                            }
                        }
                        // After a successful load the navigation pane is collapsed and the wait
                        // form is closed.
                        navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    }
                    else
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        // Reached only when the data call returned a DataSet with no tables; the
                        // grid keeps whatever it showed before.
                        DevExpress.XtraEditors.XtraMessageBox.Show("No Records found", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);

                    }
                }
                else
                {
                    // Date validation returned 0, so only the wait form is closed and the grid is
                    // left as it was.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
        }

        #endregion
    }
}
