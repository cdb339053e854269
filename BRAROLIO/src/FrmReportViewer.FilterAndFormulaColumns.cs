/*
 * Supports a report viewer form with grid row filtering, column reordering and extra computed
 * columns. The row filter shows or hides grouped grid rows for two report codes. Column order
 * comes from stored ordinal settings. Formula columns go on a copy of the report table in one of
 * two ways: each row's values are put into a formula string and evaluated, after `<...>`
 * date-difference markers are resolved, or the formula becomes a column expression over bracketed
 * column names. The other handlers react to editors: a tab context menu on right click, lookups
 * filled from the selected member, and from/to dates set from the chosen financial year.
 */
namespace BRAROLIO
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmReportViewer : XtraForm
    {
        /// <summary>
        /// Decides row visibility only for reports 314001 and 314009. Other reports return without
        /// setting Handled, so the grid's own filtering applies, and rows that match no branch
        /// below are also left to the grid. FilterString and VisibleStatus are form state that must
        /// be set before the grid refilters.
        /// </summary>
        private void gvreport_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (ReportName != "314001")
            {
                if (ReportName != "314009")
                {
                    return;
                }
                GridView gridView2 = sender as GridView;
                // e.ListSourceRow indexes this DataView, so row positions follow the view's order.
                DataView nodeRows = (sender as GridView).DataSource as DataView;
                // A child of the current parent whose View cell is empty is a leaf and only takes
                // the current visibility.
                if ((nodeRows[e.ListSourceRow]["ParentID"].ToString().Trim() == this.FilterString) && (nodeRows[e.ListSourceRow]["View"].ToString().Trim() == string.Empty))
                {
                    e.Visible = this.VisibleStatus;
                    e.Handled = true;
                }
                else if ((nodeRows[e.ListSourceRow]["ParentID"].ToString().Trim() == this.FilterString) && (nodeRows[e.ListSourceRow]["View"].ToString().Trim() != string.Empty))
                {
                    // A child with its own View marker can be expanded. Its marker becomes "-"
                    // when shown and "+" when hidden. FilterString then moves to its NodeID, so
                    // rows filtered after it are compared with this node's ID instead of the first
                    // parent's.
                    e.Visible = this.VisibleStatus;
                    e.Handled = true;
                    if (Convert.ToString(nodeRows[e.ListSourceRow]["View"]) != string.Empty)
                    {
                        nodeRows[e.ListSourceRow]["View"] = this.VisibleStatus ? "-" : "+";
                        this.FilterString = Convert.ToString(nodeRows[e.ListSourceRow]["NodeID"]);
                    }
                    // Each pass through here detaches and re-attaches this handler, so the number
                    // of subscriptions to gvReport stays the same.
                    this.gvReport.CustomRowFilter -= new RowFilterEventHandler(this.gvreport_CustomRowFilter);
                    this.gvReport.CustomRowFilter += new RowFilterEventHandler(this.gvreport_CustomRowFilter);
                }
                return;
            }
            // Report 314001 groups by month: rows whose Month equals FilterString and whose View
            // cell is empty take the current visibility.
            DataView monthRows = (sender as GridView).DataSource as DataView;
            if ((monthRows[e.ListSourceRow]["Month"].ToString().Trim() == this.FilterString) && (monthRows[e.ListSourceRow]["View"].ToString().Trim() == string.Empty))
            {
                e.Visible = this.VisibleStatus;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves columns of dtt to positions stored for this report name and type. It works on dtt
        /// itself and returns that same instance, because the new table on the next line is
        /// replaced at once. Entries whose Order is -1, or whose ColumnName matches no column, are
        /// skipped.
        /// </summary>
        public DataTable RearranreColumns(DataTable dtt)
        {
            DataTable table = new DataTable();
            table = dtt;
            try
            {
                List<ReportColumnsRearrangeDetailEntity> allReportColumnsArangeDetails = new List<ReportColumnsRearrangeDetailEntity>();
                allReportColumnsArangeDetails = this.objRC.GetAllReportColumnsArangeDetails(this.ReportName, this.reportType);
                if (allReportColumnsArangeDetails.Count > 0)
                {
                    // Entries apply in list order, and each SetOrdinal shifts the columns in
                    // between, so a later entry can move a column placed earlier. Example: columns
                    // X,Y,Z with Z→0 then X→0 become Z,X,Y and then X,Z,Y.
                    for (int i = 0; i < allReportColumnsArangeDetails.Count; i++)
                    {
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            if ((table.Columns[j].ColumnName == allReportColumnsArangeDetails[i].ColumnName) && (allReportColumnsArangeDetails[i].Order != -1))
                            {
                                // SetOrdinal throws for an Order outside 0..Count-1; the catch
                                // then returns the table with the moves made so far.
                                table.Columns[j].SetOrdinal(allReportColumnsArangeDetails[i].Order);
                            }
                        }
                    }
                    return table;
                }
                return table;
            }
            catch (Exception)
            {
                return table;
            }
        }

        /// <summary>
        /// Same reordering as the overload above, but the settings come from dt1 through
        /// DataTableToList instead of being fetched by report name and type.
        /// </summary>
        public DataTable RearranreColumns(DataTable dtt, DataTable dt1)
        {
            DataTable table = new DataTable();
            table = dtt;
            try
            {
                List<ReportColumnsRearrangeDetailEntity> entitys = new List<ReportColumnsRearrangeDetailEntity>();
                entitys = GeneralController.DataTableToList<ReportColumnsRearrangeDetailEntity>(dt1);
                if (entitys.Count > 0)
                {
                    for (int i = 0; i < entitys.Count; i++)
                    {
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            if ((table.Columns[j].ColumnName == entitys[i].ColumnName) && (entitys[i].Order != -1))
                            {
                                table.Columns[j].SetOrdinal(entitys[i].Order);
                            }
                        }
                    }
                    return table;
                }
                return table;
            }
            catch (Exception)
            {
                return table;
            }
        }

        /// <summary>
        /// Returns a DataSet holding a copy of ds plus one decimal column for each formula stored
        /// for report _RN and type _RT, filled row by row. The source table itself is not changed.
        /// </summary>
        private DataSet GetDSByAddFormulaColumn(DataTable ds, string _RN, string _RT)
        {
            List<C10001_ReportAddFormulaColumnDetailsEntity> columnsDetails = new List<C10001_ReportAddFormulaColumnDetailsEntity>();
            columnsDetails = this.objRSC.RetriveAddFormulaColumns(_RN, _RT);
            DataTable table = ds.Copy();
            DataSet set = new DataSet();
            table.NewRow();
            for (int i = 0; i < columnsDetails.Count; i++)
            {
                DataColumn column = new DataColumn();
                column.ColumnName = columnsDetails[i].ColumnName;
                column.Caption = columnsDetails[i].ColumnName;
                // Decimal typing fits both possible cell results: an Evaluate value or DBNull.
                column.DataType = typeof(decimal);
                table.Columns.Add(column);
            }
            if (columnsDetails.Count > 0)
            {
                for (int i2 = 0; i2 < table.Rows.Count; i2++)
                {
                    for (int j = 0; j < columnsDetails.Count; j++)
                    {
                        // Each of A to E is "-1", which puts 0 into the formula, or a setting
                        // whose text after its first three characters is the source column name.
                        object valueA = (columnsDetails[j].A == "-1") ? 0 : table.Rows[i2][columnsDetails[j].A.Substring(3)];
                        object valueB = (columnsDetails[j].B == "-1") ? 0 : table.Rows[i2][columnsDetails[j].B.Substring(3)];
                        object valueC = (columnsDetails[j].C == "-1") ? 0 : table.Rows[i2][columnsDetails[j].C.Substring(3)];
                        object valueD = (columnsDetails[j].D == "-1") ? 0 : table.Rows[i2][columnsDetails[j].D.Substring(3)];
                        object valueE = (columnsDetails[j].E == "-1") ? 0 : table.Rows[i2][columnsDetails[j].E.Substring(3)];
                        // Dates become dd-MM-yyyy text so they can sit inside a `<...>` marker,
                        // where datediff parses them back.
                        if (valueA.GetType() == typeof(DateTime))
                        {
                            valueA = ((DateTime)valueA).ToString("dd-MM-yyyy");
                        }
                        if (valueB.GetType() == typeof(DateTime))
                        {
                            valueB = ((DateTime)valueB).ToString("dd-MM-yyyy");
                        }
                        if (valueC.GetType() == typeof(DateTime))
                        {
                            valueC = ((DateTime)valueC).ToString("dd-MM-yyyy");
                        }
                        if (valueD.GetType() == typeof(DateTime))
                        {
                            valueD = ((DateTime)valueD).ToString("dd-MM-yyyy");
                        }
                        if (valueE.GetType() == typeof(DateTime))
                        {
                            valueE = ((DateTime)valueE).ToString("dd-MM-yyyy");
                        }
                        // Plain text replacement, letter by letter from A to E. Example: formula
                        // "A+B" with A = 10 and B = 5 becomes "10+5".
                        string input = columnsDetails[j].Formula.Replace("A", valueA.ToString());
                        input = input.Replace("B", valueB.ToString());
                        input = input.Replace("C", valueC.ToString());
                        input = input.Replace("D", valueD.ToString());
                        input = input.Replace("E", valueE.ToString());
                        // If any used source cell is DBNull, marker resolution and evaluation are
                        // skipped, and the result cell is DBNull.
                        bool hasEmpty = (valueA is DBNull) || (valueB is DBNull) || (valueC is DBNull) || (valueD is DBNull) || (valueE is DBNull);
                        if ((input != string.Empty) && !hasEmpty)
                        {
                            // Counts "<" markers; each call of ReplaceDateDiffMarker resolves one marked
                            // date difference, so it runs once per marker.
                            int markerCount = 0;
                            char[] chArray = input.ToCharArray();
                            for (int i3 = 0; i3 < input.Length; i3++)
                            {
                                if (chArray.GetValue(i3).ToString() == "<")
                                {
                                    markerCount++;
                                }
                            }
                            for (int k = 0; k < markerCount; k++)
                            {
                                input = this.ReplaceDateDiffMarker(input, i2);
                            }
                        }
                        // Evaluate throws on text that is not a valid DataTable expression. No
                        // catch surrounds it, so the exception leaves this method.
                        table.Rows[i2][columnsDetails[j].ColumnName] = hasEmpty ? (object)DBNull.Value : Evaluate(input);
                    }
                }
            }
            set.Tables.Add(table);
            return set;
        }

        /// <summary>
        /// Adds the formula columns from dtt as DataColumn expressions instead of evaluating each
        /// row. The DataTable computes the values, and they follow later changes to the source
        /// columns. Here the A to E settings are used as column names exactly as stored.
        /// </summary>
        private DataSet GetDSByAddFormulaColumn(DataTable ds, DataTable dtt)
        {
            List<C10001_ReportAddFormulaColumnDetailsEntity> entitys = new List<C10001_ReportAddFormulaColumnDetailsEntity>();
            entitys = GeneralController.DataTableToList<C10001_ReportAddFormulaColumnDetailsEntity>(dtt);
            DataTable table = ds.Copy();
            DataSet set = new DataSet();
            table.NewRow();
            for (int i = 0; i < entitys.Count; i++)
            {
                string columnA = entitys[i].A;
                string columnB = entitys[i].B;
                string columnC = entitys[i].C;
                string columnD = entitys[i].D;
                string columnE = entitys[i].E;
                string formula = entitys[i].Formula;
                // Each used letter is first swapped for a control-character placeholder. This
                // keeps letters inside the column names inserted next from being replaced again.
                // Example: "A*B" with A = "Qty" and B = "Rate" becomes "[Qty]*[Rate]".
                if (columnA != "-1")
                {
                    formula = formula.Replace("A", "\u0001");
                }
                if (columnB != "-1")
                {
                    formula = formula.Replace("B", "\u0002");
                }
                if (columnC != "-1")
                {
                    formula = formula.Replace("C", "\u0003");
                }
                if (columnD != "-1")
                {
                    formula = formula.Replace("D", "\u0004");
                }
                if (columnE != "-1")
                {
                    formula = formula.Replace("E", "\u0005");
                }
                // Letters whose setting is "-1" were never swapped, so they stay in the formula as
                // written.
                formula = formula.Replace("\u0001", "[" + columnA + "]").Replace("\u0002", "[" + columnB + "]").Replace("\u0003", "[" + columnC + "]").Replace("\u0004", "[" + columnD + "]").Replace("\u0005", "[" + columnE + "]");
                DataColumn column = new DataColumn();
                column.ColumnName = entitys[i].ColumnName;
                column.Caption = entitys[i].ColumnName;
                column.DataType = typeof(decimal);
                // Setting Expression makes this a computed column. An expression that can't be
                // parsed or bound throws here, outside any catch.
                column.Expression = formula;
                table.Columns.Add(column);
            }
            set.Tables.Add(table);
            return set;
        }

        /// <summary>
        /// Replaces the last &lt;...&gt; section with a day count. The two dates are read from the
        /// first "(" , "," and ")" inside that section. Example:
        /// "&lt;x(01-01-2024,31-01-2024)&gt;" becomes "30". If there is no "&gt;", or it sits at
        /// index 0, the text comes back unchanged. The parameter k is not used.
        /// </summary>
        public string ReplaceDateDiffMarker(string msg, int k)
        {
            char[] chArray = msg.ToCharArray();
            int openIndex = 0;
            int closeIndex = 0;
            // The scan keeps the last "<" and the last ">", not a matched pair. So each call
            // resolves the final marker, and the next call reaches the one before it.
            for (int i = 0; i < msg.Length; i++)
            {
                string str = chArray.GetValue(i).ToString();
                if (str == "<")
                {
                    openIndex = i;
                }
                if (str == ">")
                {
                    closeIndex = i;
                }
            }
            int length = msg.Length;
            string lastChar = msg.Substring(length - 1);
            string section = string.Empty;
            // openIndex also defaults to 0, so a ">" with no "<" takes the section from index 1.
            if (closeIndex != 0)
            {
                section = msg.Substring(openIndex + 1, (closeIndex - openIndex) - 1);
                int openParen = 0;
                int comma = 0;
                int closeParen = 0;
                openParen = section.IndexOf("(");
                comma = section.IndexOf(",");
                closeParen = section.IndexOf(")");
                string fromDate = section.Substring(openParen + 1, (comma - openParen) - 1);
                string toDate = section.Substring(comma + 1, (closeParen - comma) - 1);
                // Replace swaps every identical copy of the section, so repeated identical markers
                // are resolved in one call, and the leftover calls find no ">" and change nothing.
                msg = msg.Replace("<" + section + ">", this.datediff(fromDate, toDate).ToString());
            }
            return msg;
        }

        /// <summary>
        /// Computes arithmetic text by making it the expression of a decimal column in a throwaway
        /// one-row table and reading that row back. Example: "10+5*2" gives 20. Syntax errors or
        /// unknown names throw.
        /// </summary>
        public static decimal Evaluate(string input)
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("Eval", typeof(decimal), input.Trim());
            table.Columns.Add(column);
            table.Rows.Add(new object[] { 0 });
            return (decimal)table.Rows[0]["Eval"];
        }

        /// <summary>
        /// Whole days from frDt to toDt, truncating partial days, and negative when toDt is
        /// earlier. Convert.ToDateTime parses with the current culture, so dd-MM-yyyy text needs a
        /// culture that reads the day first.
        /// </summary>
        public int datediff(string frDt, string toDt)
        {
            return Convert.ToDateTime(toDt).Subtract(Convert.ToDateTime(frDt)).Days;
        }

        private void gvReport_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// On a right click, shows the tab context menu at the pointer and passes the tab control,
        /// selected index, report name and rename list to TabControlRenameArg. Exceptions from
        /// either call are discarded.
        /// </summary>
        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.HideTabContMenu.Show(this.xtraTabControl1, new System.Drawing.Point(e.X, e.Y));
                    this.ren.TabControlRenameArg(this.xtraTabControl1, this.xtraTabControl1.SelectedTabPageIndex, this.ReportName, this.ReportName, this.lstRenameDetails);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills lstlUE[2] and lstlUE[1] with customer names for the chosen account. Reports 332005
        /// and 341008 take the key from lueMemberNo, or "-1" when it is null or DBNull. Other
        /// reports read lstlUE[0], and a null EditValue there throws into the empty catch.
        /// </summary>
        public void LUEAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ReportName == "332005")
                {
                    this.objTransactionController.GetCustomerNames((this.lueMemberNo.EditValue != DBNull.Value) && (this.lueMemberNo.EditValue != null) ? this.lueMemberNo.EditValue.ToString() : "-1", this.lstlUE[2], this.lstlUE[1]);
                }
                else if (this.ReportName == "341008")
                {
                    this.objTransactionController.GetNidhiCustomerNames((this.lueMemberNo.EditValue != DBNull.Value) && (this.lueMemberNo.EditValue != null) ? this.lueMemberNo.EditValue.ToString() : "-1", this.lstlUE[2], this.lstlUE[1]);
                }
                else
                {
                    this.objTransactionController.GetCustomerNames(this.lstlUE[0].EditValue.ToString(), this.lstlUE[2], this.lstlUE[1]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// No catch here, so errors reach the caller. For 332002 and 332003 the returned text must
        /// be numeric, because Convert.ToInt32 parses it into lstlUE[1].
        /// </summary>
        public void LUEMembershipNo_EditValueChanged(object sender, EventArgs e)
        {
            if ((this.ReportName == "332002") || (this.ReportName == "332003"))
            {
                string str = this.objTransactionController.GetMemberShipDetails((this.lueMemberNo.EditValue != DBNull.Value) && (this.lueMemberNo.EditValue != null) ? this.lueMemberNo.EditValue.ToString() : "-1", this.dtpTodate.DateTime.Date);
                this.lstlUE[1].EditValue = Convert.ToInt32(str);
            }
            else if (this.ReportName == "314007")
            {
                this.objTransactionController.LoadSubLedgerAccountNos(this.lstlUE[1], (this.lueMemberNo.EditValue != DBNull.Value) && (this.lueMemberNo.EditValue != null) ? this.lueMemberNo.EditValue.ToString() : "-1");
                this.objTC.HideIdColumns(this.lstlUE[1]);
            }
            else
            {
                // The returned text is mapped through the editor's display text to its key value
                // before it is assigned.
                string displayText = this.objTransactionController.GetMemberShipDetails(this.lstlUE[0].EditValue.ToString(), this.dtpTodate.DateTime.Date);
                this.lstlUE[1].EditValue = this.lstlUE[1].Properties.GetKeyValueByDisplayText(this.lstlUE[1].Properties.GetDisplayText(displayText));
            }
        }

        /// <summary>
        /// Sets the from and to dates from the chosen financial year and caps the to date at today
        /// while the year is still running. Example: a year from 1 April to 31 March with today
        /// inside it gives from = 1 April and to = today.
        /// </summary>
        void lueFinacialYear_EditValueChanged(object sender, EventArgs e)
        {
            if ((lueFinacialYear.EditValue != null) && (lueFinacialYear.EditValue.ToString() != "Select"))
            {                
                // The cast requires the lookup's DataSource to be a
                // List<FinancialYearDetailEntity>; any other type throws.
                var lstFinancialYears = (List<FinancialYearDetailEntity>)lueFinacialYear.Properties.DataSource;
                if (lstFinancialYears.Count > 0)
                {
                    var yearDetail = lstFinancialYears.Find(p => p.FinancialYear == lueFinacialYear.EditValue.ToString()); 
                    if (yearDetail != null)
                    {
                        if ((ReportName == "312001")|| (ReportName == "312002")|| (ReportName == "312003") || (ReportName == "312004") || (ReportName == "332003"))
                        {
                            dtpfromdate.DateTime = yearDetail.StartDate;
                        }
                        else
                        {
                            dtpfromdate.DateTime = yearDetail.StartDate;
                        }
                        if (yearDetail.EndDate > DateTime.Today)
                        {

                            // A year that ends after today gets today when it has started, or its
                            // end date when it starts today or later.
                            if (yearDetail.StartDate < DateTime.Today)
                                dtpTodate.DateTime = DateTime.Today;
                            else
                                dtpTodate.DateTime = yearDetail.EndDate;
                        }
                        else
                        {
                            // A year ending exactly today matches neither branch, so the to date
                            // keeps its previous value.
                            if (yearDetail.EndDate < DateTime.Today)
                            { dtpTodate.DateTime = yearDetail.EndDate; }
                        }
                    }
                }
            }
            else
            {
                // With no year chosen, the range runs from the first of this month, or the login
                // start date if later, to today. When today is before the login start, the range
                // ends at the login end date instead.
                DateTime now = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                if (FrmLogin.StartDate > now)
                    dtpfromdate.DateTime = FrmLogin.StartDate;
                else
                    dtpfromdate.DateTime = now;
                if (DateTime.Today.Date < FrmLogin.StartDate)
                    dtpTodate.DateTime = FrmLogin.EndDate;
                else
                    dtpTodate.DateTime = DateTime.Today.Date;
            }
        }
    }
}
