/*
 * Styles report grid cells, checks the chosen date range against the selected financial year, and
 * prints balance lists for three report codes. The cell-style handler branches on ReportName,
 * reads other columns of the same row through gvReport and sets a bold font on e.Appearance. After
 * that switch it may recolour and resize one chosen row. DateValidation shows a message box for
 * the first rule that fails and returns 0, otherwise 1, so a caller can stop before loading a
 * report. The print handler turns ReportName into a print code and title and hands dsBalance, the
 * To date and the company name to objPD.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs for each painted cell, so every check here is evaluated per cell and per repaint.
        /// Rules are keyed on ReportName and compare exact field names, so renaming a report column
        /// silently drops its styling. A case may bold the same cell more than once; the result is
        /// the same bold font.
        /// </summary>
        private void gvReport_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // A cell whose row handle equals DataRowCount, one past the last data row index, gets
            // neither the report styling nor the highlight below.
            if (e.RowHandle != this.gvReport.DataRowCount)
            {
                switch (ReportName)
                {
                    case "314008":
                        // For report 314008 every cell of a row is bolded when Ord is -1 or 2. The
                        // null and DBNull tests come first because Convert.ToInt32 throws on
                        // DBNull.
                        if (gvReport.GetRowCellValue(e.RowHandle, "Ord") != null &&
                            gvReport.GetRowCellValue(e.RowHandle, "Ord") != DBNull.Value &&
                            (Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "Ord")) == -1 ||
                             Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "Ord")) == 2))
                        {
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }

                        break;

                    case "312004":
                        // Only these three columns are styled, and only when the row's own Total
                        // column holds a value, so detail rows with an empty Total stay plain.
                        if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" ||
                            e.Column.FieldName == "Total")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        // Field names with a trailing space are separate columns from the ones
                        // without it. Each set is bolded by its own "Total " column, independently
                        // of the first set.
                        if (e.Column.FieldName == "Particulars " || e.Column.FieldName == "Amount " ||
                            e.Column.FieldName == "Total ")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        break;

                    case "312003":
                        if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" ||
                            e.Column.FieldName == "Total")
                        {
                            // Report 312003 also bolds these columns when either the debit total
                            // or the credit total has a value, even if Total is empty.
                            if ((gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != null &&
                                 gvReport.GetRowCellValue(e.RowHandle, "Dr Total") != DBNull.Value) ||
                                (gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != null &&
                                 gvReport.GetRowCellValue(e.RowHandle, "Cr Total") != DBNull.Value))
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        if (e.Column.FieldName == "Particulars" || e.Column.FieldName == "Amount" ||
                            e.Column.FieldName == "Total")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        if (e.Column.FieldName == "Particulars " || e.Column.FieldName == "Amount " ||
                            e.Column.FieldName == "Total ")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        break;

                    case "314001":
                        // This applies only while the first main option checkbox is ticked; with
                        // it unticked, no cell of report 314001 is bolded.
                        if (lstMainOptCheck[0].Checked && gvReport.GetRowCellValue(e.RowHandle, "View") != null &&
                            gvReport.GetRowCellValue(e.RowHandle, "View") != DBNull.Value &&
                            gvReport.GetRowCellValue(e.RowHandle, "View") != (object)string.Empty)
                        {
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }

                        break;

                    case "312002":
                        if (e.Column.FieldName == "Expenses" || e.Column.FieldName == "Amount" ||
                            e.Column.FieldName == "Total")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        if (e.Column.FieldName == "Incomes" || e.Column.FieldName == "Amount " ||
                            e.Column.FieldName == "Total ")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        break;

                    case "312001":
                        // Report 312001 bolds a Liabilities-side cell for two separate reasons:
                        // the row has a Total, or it has an Amount and a NodeType of 2.
                        if (e.Column.FieldName == "Liabilities" || e.Column.FieldName == "Amount" ||
                            e.Column.FieldName == "Total")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }

                            // Amount is tested before NodeType is converted. Convert.ToInt32 gives
                            // 0 for null, so a row without NodeType is not bolded, but a DBNull
                            // NodeType throws here.
                            if (gvReport.GetRowCellValue(e.RowHandle, "Amount") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Amount") != DBNull.Value &&
                                Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType")) == 2)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        // The trailing-space columns repeat the same two rules against "Total ",
                        // "Amount " and "NodeType ".
                        if (e.Column.FieldName == "Assets" || e.Column.FieldName == "Amount " ||
                            e.Column.FieldName == "Total ")
                        {
                            if (gvReport.GetRowCellValue(e.RowHandle, "Total ") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Total ") != DBNull.Value)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }

                            if (gvReport.GetRowCellValue(e.RowHandle, "Amount ") != null &&
                                gvReport.GetRowCellValue(e.RowHandle, "Amount ") != DBNull.Value &&
                                Convert.ToInt32(gvReport.GetRowCellValue(e.RowHandle, "NodeType ")) == 2)
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        break;

                    case "332001":
                        // Any exception inside this case, for example a Total text that
                        // Convert.ToDecimal cannot parse, is swallowed and leaves the cell with
                        // its appearance so far.
                        try
                        {
                            string sTotal;
                            // With chkLanguage checked, the displayed value is taken from the
                            // cells dictionary under the key "rowHandle;Column", e.g. "7;Total".
                            // The grid value is used only when that key is missing. Cellvalue is a
                            // shared field that TryGetValue overwrites on each lookup.
                            if (chkLanguage.Checked && cells.TryGetValue(e.RowHandle + ";" + "Total", out Cellvalue))
                                sTotal = Cellvalue.ToString();
                            else
                                sTotal = Convert.ToString((gvReport.GetRowCellValue(e.RowHandle, "Total") == null ||
                                             gvReport.GetRowCellValue(e.RowHandle, "Total") == DBNull.Value)
                                    ? 0
                                    : gvReport.GetRowCellValue(e.RowHandle, "Total"));

                            string sTotal1;
                            if (chkLanguage.Checked && cells.TryGetValue(e.RowHandle + ";" + "Total1", out Cellvalue))
                                sTotal1 = Cellvalue.ToString();
                            else
                                sTotal1 = Convert.ToString((gvReport.GetRowCellValue(e.RowHandle, "Total1") == null ||
                                             gvReport.GetRowCellValue(e.RowHandle, "Total1") == DBNull.Value)
                                    ? 0
                                    : gvReport.GetRowCellValue(e.RowHandle, "Total1"));

                            // The row is bolded when either total parses to a non-zero decimal.
                            // For example, "0" and "0.00" stay plain, while "12.5" in Total1 alone
                            // is enough.
                            if ((sTotal != null && sTotal != string.Empty && Convert.ToDecimal(sTotal) != 0) || (
                                    sTotal1 != null && sTotal1 != string.Empty && Convert.ToDecimal(sTotal1) != 0))
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }

                            // The inner try keeps a failure in the label lookup from skipping the
                            // bold already applied for non-zero totals.
                            try
                            {
                                string sTot;
                                if (chkLanguage.Checked && cells.TryGetValue(e.RowHandle + ";" + "Account", out Cellvalue))
                                    sTot = Cellvalue.ToString();
                                else
                                    sTot = Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account"));

                                // The label must match exactly, including case and spacing, so
                                // translated text only matches if the cells dictionary holds these
                                // English strings.
                                if (sTot == "Opening balance" || sTot == "Closing balance" || sTot == "Grand Total" ||
                                    sTot == "Total")
                                {
                                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        catch (Exception)
                        {
                        }

                        break;

                    case "314002":
                        // Reports 314002 and 314003 bold the rows that have no Date, and rows with
                        // a date get nothing, hence the empty if branch.
                        if (gvReport.GetRowCellValue(e.RowHandle, "Date") != null &&
                            gvReport.GetRowCellValue(e.RowHandle, "Date") != DBNull.Value)
                        {
                        }
                        else
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);

                        break;

                    case "314003":
                        if (gvReport.GetRowCellValue(e.RowHandle, "Date") != null &&
                            gvReport.GetRowCellValue(e.RowHandle, "Date") != DBNull.Value)
                        {
                        }
                        else
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);

                        break;

                    case "313009":
                        // Report 313009 bolds fixed summary labels only while the first main
                        // option is ticked. Each label must match exactly, so the differing
                        // capitals in the two Total labels matter.
                        if (lstMainOptCheck[0].Checked)
                        {
                            if (Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) ==
                                "Company Bank Balance" ||
                                Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) ==
                                "Cheques Issued But Not Clear" ||
                                Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) ==
                                "Total For Cheques Issued" ||
                                Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) ==
                                "Cheques Received But Not Clear" ||
                                Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) ==
                                "Total for Cheques Received" ||
                                Convert.ToString(gvReport.GetRowCellValue(e.RowHandle, "Account")) == "Bank Balance"
                            )
                            {
                                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            }
                        }

                        break;

                    case "331039":
                        // Report 331039 bolds the rows whose Branch is null or DBNull.
                        if ((gvReport.GetRowCellValue(e.RowHandle, "Branch") == null ||
                             gvReport.GetRowCellValue(e.RowHandle, "Branch") == DBNull.Value))
                        {
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }

                        break;
                }

                // The chosen row, RowIdex, is highlighted in every cell and on every paint: red
                // background and 12 pt in the current family and style.
                if (IscellConguage == true && e.RowHandle == RowIdex)
                {
                    // This runs after the switch, so the highlight's background and 12 pt size
                    // override any report rule. The style is read from e.Appearance.Font, so a
                    // bold set above stays bold.
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily.Name, 12, e.Appearance.Font.Style);
                }
            }
        }

        /// <summary>
        /// Returns 1 when the dates pass and 0 after showing a message for the first rule broken.
        /// Each check returns at once, so at most one message appears per call.
        /// </summary>
        public int DateValidation()
        {
            // Starts as valid; only an explicit failing check lowers it to 0.
            int validCheck = 1;
            try
            {
                // The financial-year bounds apply only when a real year is picked. An empty
                // selection, "-1", "Select" or "SELECT" skips straight to the From/To order check.
                if (lueFinacialYear.EditValue != DBNull.Value && lueFinacialYear.EditValue != null &&
                    lueFinacialYear.EditValue.ToString() != "-1" && lueFinacialYear.EditValue.ToString() != "Select" &&
                    lueFinacialYear.EditValue.ToString() != "SELECT")
                {
                    // The lookup's DataSource must be a List of FinancialYearDetailEntity. Any
                    // other type makes the cast throw, and the catch below then reports the dates
                    // as valid.
                    List<FinancialYearDetailEntity> lstFYDet =
                        (List<FinancialYearDetailEntity>)lueFinacialYear.Properties.DataSource;
                    // The year is matched by its text against FinancialYear. If no entry matches,
                    // the bounds checks are skipped and only the order check runs.
                    FinancialYearDetailEntity FSelDate =
                        lstFYDet.Find(p => p.FinancialYear == lueFinacialYear.EditValue.ToString());
                    if (lstFYDet.Count > 0 && FSelDate != null)
                    {
                        // When IsAsOnDate is set, only the To date is used, so the From date is
                        // neither bounded by the year nor compared with the To date.
                        if (!IsAsOnDate)
                        {
                            // Bounds are inclusive. A From date equal to StartDate or EndDate
                            // passes, and only dates strictly outside them fail. Time of day is
                            // removed with .Date first.
                            if (dtpfromdate.DateTime.Date > FSelDate.EndDate)
                            {
                                XtraMessageBox.Show("From Date can not be greater then Financial Year End Date", "");
                                validCheck = 0;
                                return validCheck;
                            }

                            if (dtpfromdate.DateTime.Date < FSelDate.StartDate)
                            {
                                XtraMessageBox.Show("From Date can not be less then Financial Year Start Date", "");
                                validCheck = 0;
                                return validCheck;
                            }
                        }

                        // The To date must also lie within the selected year, including in
                        // as-on-date mode.
                        if (dtpTodate.DateTime.Date > FSelDate.EndDate)
                        {
                            XtraMessageBox.Show("To Date can not be greater then Financial Year Date", "");
                            validCheck = 0;
                            return validCheck;
                        }

                        if (dtpTodate.DateTime.Date < FSelDate.StartDate)
                        {
                            XtraMessageBox.Show("To Date can not be less then Financial Year Start Date", "");
                            validCheck = 0;
                            return validCheck;
                        }
                    }
                }

                if (!IsAsOnDate)
                {
                    // With both dates inside the year, this still rejects a From date later than
                    // the To date. Equal dates are allowed.
                    if (dtpfromdate.DateTime.Date > dtpTodate.DateTime.Date)
                    {
                        XtraMessageBox.Show("From Date can not be greater then To Date", "");
                        validCheck = 0;
                        return validCheck;
                    }

                    if (dtpTodate.DateTime.Date < dtpfromdate.DateTime.Date)
                    {
                        XtraMessageBox.Show("To Date can not be less then From Date", "");
                        validCheck = 0;
                        return validCheck;
                    }
                }
            }
            catch (Exception)
            {
                // An exception during any check returns 1, the same value as a successful
                // validation, and the remaining checks are not run.
                return 1;
            }


            return validCheck;
        }

        /// <summary>
        /// Prints the balance list that goes with the current report. Each if is separate, but
        /// ReportName holds one value, so at most one print runs per click.
        /// </summary>
        private void brPrintBalances_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The print code and title are chosen from ReportName. Any other report code
                // leaves MemOB empty and nothing is printed.
                string MemOB = "";
                if (ReportName == "332007")
                {
                    MemOB = "230007";
                    // dsBalance must already hold the balances for this report. The To date is
                    // passed as the balance date.
                    objPD.GetPrintDetails(MemOB, "Loan Balances", dsBalance, dtpTodate.DateTime.Date, FrmLogin.CName);
                }

                if (ReportName == "332008")
                {
                    MemOB = "230006";
                    objPD.GetPrintDetails(MemOB, "Deposit Balances", dsBalance, dtpTodate.DateTime.Date, FrmLogin.CName);
                }

                if (ReportName == "332004")
                {
                    MemOB = "230001";
                    objPD.GetPrintDetails(MemOB, "Share Balances", dsBalance, dtpTodate.DateTime.Date, FrmLogin.CName);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
