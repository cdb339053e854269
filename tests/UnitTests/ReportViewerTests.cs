/*
 * Tests FrmReportViewer's private methods and grid handlers, called by reflection on viewers made
 * without their constructors. The areas covered are formula columns, red highlighting of a chosen
 * row, what Enter and a double-click do in particular reports, and the master tags on
 * account-report columns. Some tests replace the static FrmMainForm.objFrmReportViewer and
 * FrmMainForm.lstMDEnt and put them back in finally blocks, because those values are shared by
 * every test in the process. ShowReport and DoubleClick place a real grid on a shown form, so that
 * DoRowDoubleClick receives a point that lies inside the wanted row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Xunit;

namespace UnitTests
{
    public class ReportViewerTests
    {
        [Fact]
        public void AFormulaColumnOverSourceColumnsNamedWithCapitalsAddsTheirValues()
        {
            // A report's formula "A+B" with A bound to Balance and B to Credit: the B inside
            // "[Balance]" must not be taken for the placeholder.
            DataTable report = new DataTable();
            report.Columns.Add("Balance", typeof(decimal));
            report.Columns.Add("Credit", typeof(decimal));
            // A single row whose expected total is 100 + 25 = 125.
            report.Rows.Add(100m, 25m);
            DataTable formulas = new DataTable();
            // A formula row names the new column, binds the placeholders A to E to source columns,
            // and gives the formula; "-1" marks a placeholder that is not used.
            foreach (string name in new[] { "ColumnName", "A", "B", "C", "D", "E", "Formula" })
                formulas.Columns.Add(name);
            formulas.Rows.Add("Total", "Balance", "Credit", "-1", "-1", "-1", "A+B");

            object objFrmReportViewer = FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            // The parameter types are given so that the lookup matches the GetDSByAddFormulaColumn
            // that takes two DataTables.
            MethodInfo getDSByAddFormulaColumn = typeof(FrmReportViewer).GetMethod("GetDSByAddFormulaColumn", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DataTable), typeof(DataTable) }, null);
            DataSet result = (DataSet)getDSByAddFormulaColumn.Invoke(objFrmReportViewer, new object[] { report, formulas });

            // The new column is read from the first table of the returned set, and its value must
            // be the decimal 125.
            Assert.Equal(125m, result.Tables[0].Rows[0]["Total"]);
        }

        [Fact]
        public void TheHighlightedRowIsPaintedRedInEveryCellAndOnEveryRepaint()
        {
            // Row 2 is chosen for highlighting; the grid styles and draws its cells one by one.
            FrmReportViewer viewer = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            GridView gvReport = new GridView();
            SetField(viewer, "gvReport", gvReport);
            // IscellConguage switches the highlighting on and RowIdex picks row 2, the same handle
            // the event arguments below carry.
            SetField(viewer, "IscellConguage", true);
            SetField(viewer, "RowIdex", 2);
            BindingFlags nonPublic = BindingFlags.NonPublic | BindingFlags.Instance;
            MethodInfo rowCellStyle = typeof(FrmReportViewer).GetMethod("gvReport_RowCellStyle", nonPublic);
            MethodInfo customDrawCell = typeof(FrmReportViewer).GetMethod("gvReport_CustomDrawCell", nonPublic);

            // Account appears twice so that a repeated paint of a cell that was already styled is
            // checked as well.
            foreach (string field in new[] { "Account", "Balance", "Account" })
            {
                GridColumn column = new GridColumn { FieldName = field };
                // The event-argument constructors are non-public, so Activator builds them for row
                // handle 2 and the current column.
                RowCellStyleEventArgs style = (RowCellStyleEventArgs)Activator.CreateInstance(typeof(RowCellStyleEventArgs), nonPublic, null, new object[] { 2, column }, null);
                RowCellCustomDrawEventArgs draw = (RowCellCustomDrawEventArgs)Activator.CreateInstance(typeof(RowCellCustomDrawEventArgs), nonPublic, null, new object[] { 2, column, null }, null);
                // Style is applied first and drawing second, per cell, in the order the grid uses.
                rowCellStyle.Invoke(viewer, new object[] { gvReport, style });
                customDrawCell.Invoke(viewer, new object[] { gvReport, draw });

                Assert.Equal(Color.Red, style.Appearance.BackColor);
                Assert.Equal(Color.Red, draw.Appearance.BackColor);
            }
        }

        [Fact]
        public void EnterOnAnotherColumnOfTheDuesReportLeavesTheOpenReportWindowAlone()
        {
            // Report 332006 with the Balance column focused; another report window is already held in
            // the shared field.
            FrmReportViewer dues = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            SetField(dues, "ReportName", "332006");
            FrmReportViewer open = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            // ValueReads counts calls to ToString, so any handler that reads the member number
            // from the lookup as text leaves a count.
            ValueReads memberNo = new ValueReads();
            LookUpEdit lookUp = new LookUpEdit();
            lookUp.EditValue = memberNo;
            // lstlUE is public and is the only state given to the open window, so the only way to
            // reach its lookup is through this list.
            open.lstlUE = new List<LookUpEdit> { lookUp };
            GridView view = new GridView();
            // Balance is focused, so Enter lands on a column other than the one the report
            // navigates from.
            view.FocusedColumn = new GridColumn { FieldName = "Balance" };
            // Saved here and restored in finally, so other tests see the static field unchanged
            // even if the handler throws.
            FrmReportViewer before = FrmMainForm.objFrmReportViewer;
            FrmMainForm.objFrmReportViewer = open;
            try
            {
                // Return is the key being tested; the grid argument is a bare view with no rows.
                typeof(FrmReportViewer).GetMethod("gvReport_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dues, new object[] { view, new KeyEventArgs(Keys.Return) });
            }
            finally
            {
                FrmMainForm.objFrmReportViewer = before;
            }

            // Neither the account handler nor the View button ran on the open window.
            Assert.Equal(0, memberNo.Reads);
        }

        [Fact]
        public void DoubleClickOnAMemberWithNoMasterOpensNothing()
        {
            // Report 332006 shows member M404, which no type-1312 master carries.
            DataTable dt = new DataTable();
            dt.Columns.Add("MemberNo");
            dt.Columns.Add("MemberName");
            dt.Rows.Add("M404", "Ravi");
            // The report's rows shown on a real form, which gives the grid cells a position for
            // the double-click.
            Form host = ShowReport(dt, out GridControl grid, out GridView view);
            FrmReportViewer dues = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            SetField(dues, "ReportName", "332006");
            List<MasterDetailEntity> masters = FrmMainForm.lstMDEnt;
            FrmReportViewer before = FrmMainForm.objFrmReportViewer;
            // The only master has type 1312 and the name M001, so M404 matches nothing.
            FrmMainForm.lstMDEnt = new List<MasterDetailEntity> { new MasterDetailEntity { NodeID = 7, Name = "M001", MasterType = 1312 } };
            // Cleared so that any viewer the double-click opened would show up in this field.
            FrmMainForm.objFrmReportViewer = null;
            try
            {
                DoubleClick(dues, grid, view, 0);

                // Still null means the double-click opened no viewer.
                Assert.Null(FrmMainForm.objFrmReportViewer);
            }
            finally
            {
                FrmMainForm.objFrmReportViewer = before;
                FrmMainForm.lstMDEnt = masters;
                host.Close();
            }
        }

        [Fact]
        public void ATranslatedReceiptInTheCashAndBankReportOpensItsOwnAccount()
        {
            // Report 332011 shown translated: row 1's Receipts cell shows "Nagadu" for the account Cash.
            DataTable dt = new DataTable();
            // The trailing spaces make the second Amount and Total columns names distinct from the
            // first ones.
            foreach (string name in new[] { "Receipts", "Amount", "Total", "Amount ", "Total " })
                dt.Columns.Add(name);
            dt.Rows.Add("Bank", "10", DBNull.Value, DBNull.Value, DBNull.Value);
            // The second row, index 1, shows a translated label in place of the account name.
            dt.Rows.Add("Nagadu", "25", DBNull.Value, DBNull.Value, DBNull.Value);
            Form host = ShowReport(dt, out GridControl grid, out GridView view);
            FrmReportViewer viewer = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            SetField(viewer, "ReportName", "332011");
            SetField(viewer, "reportType", "Cash and Bank Report");
            SetField(viewer, "gvReport", view);
            SetField(viewer, "chkLanguage", new CheckEdit { Checked = true });
            // The key has the form "row;column" and maps row 1's Receipts cell to the untranslated
            // account name Cash, which the handler needs for its lookup when the language box is
            // checked.
            SetField(viewer, "cells", new Dictionary<string, object> { { "1;Receipts", "Cash" } });
            // Date range and financial year that the opened sub-report takes from the viewer.
            viewer.dtpfromdate = new DateEdit();
            viewer.dtpTodate = new DateEdit();
            SetField(viewer, "lueFinacialYear", new LookUpEdit { EditValue = "1" });
            List<MasterDetailEntity> masters = FrmMainForm.lstMDEnt;
            // Cash is node 9, so a correct lookup leads to node 9 and not to the displayed text.
            FrmMainForm.lstMDEnt = new List<MasterDetailEntity> { new MasterDetailEntity { NodeID = 9, Name = "Cash", MasterType = 1001 } };
            try
            {
                DoubleClick(viewer, grid, view, 1);

                // Single also checks that exactly one sub-report was opened.
                FrmShowSubReport sub = Application.OpenForms.OfType<FrmShowSubReport>().Single();
                // strNodeID is kept as a string, so the expected value is "9", not 9.
                Assert.Equal("9", typeof(FrmShowSubReport).GetField("strNodeID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sub));
            }
            finally
            {
                // Every open sub-report is closed even when an assertion fails, so none is left
                // behind for later tests.
                foreach (FrmShowSubReport sub in Application.OpenForms.OfType<FrmShowSubReport>().ToList())
                    sub.Close();
                FrmMainForm.lstMDEnt = masters;
                host.Close();
            }
        }

        [Fact]
        public void TheDivisionColumnOfTheAccountReportsIsTaggedWithTheDivisionMaster()
        {
            // Reports 313002 to 313008 tag their columns as 313001 does: Division is master 1101.
            FrmReportViewer viewer = (FrmReportViewer)FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            MethodInfo setMasterColumns = typeof(FrmReportViewer).GetMethod("SetMasterColumns", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string report in new[] { "313002", "313003", "313004", "313005", "313006", "313007", "313008" })
            {
                GridView view = new GridView();
                // The nine columns an account report carries; only the Division tag is checked.
                foreach (string field in new[] { "Branch", "Account", "Currency", "Executive", "Division", "Department", "Project", "CostCenter", "ProfitCenter" })
                    view.Columns.Add(new GridColumn { FieldName = field });

                // Called with the report number first and the view second, for each report in
                // turn.
                setMasterColumns.Invoke(viewer, new object[] { report, view });

                // Tag is compared as an object, so it has to be the string "1101".
                Assert.Equal("1101", view.Columns["Division"].Tag);
            }
        }

        private class ValueReads
        {
            public int Reads;

            /// <summary>
            /// Reads goes up by one on each call, and every call returns "1" so that handlers still
            /// get a usable value.
            /// </summary>
            public override string ToString()
            {
                Reads++;
                return "1";
            }
        }

        // Shows the report's rows in a grid on a form, as the viewer does.
        private static Form ShowReport(DataTable dt, out GridControl grid, out GridView view)
        {
            grid = new GridControl();
            view = new GridView();
            grid.MainView = view;
            // The grid is bound before the form is shown, so its rows are laid out when it first
            // appears.
            grid.DataSource = dt;
            Form host = new Form();
            host.Controls.Add(grid);
            // The form has to be shown for the grid's cells to get display rectangles; each test
            // closes it in its finally block.
            host.Show();
            return host;
        }

        // Double-clicks the first cell of the given row.
        private static void DoubleClick(FrmReportViewer viewer, GridControl grid, GridView view, int row)
        {
            // The grid's rows are reached through its private Table field, which holds a
            // DataGridView.
            DataGridView table = (DataGridView)typeof(GridControl).GetField("Table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            // Column 0 of the given row; false asks for the cell's full rectangle, not one clipped
            // to the visible area.
            Rectangle cell = table.GetCellDisplayRectangle(0, row, false);
            // The point is the centre of the cell, for example X 10 and width 100 give x = 60, so
            // it lies well inside the row.
            typeof(FrmReportViewer).GetMethod("DoRowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(viewer, new object[] { view, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2) });
        }

        private static void SetField(object target, string name, object value)
        {
            // Looks the field up on FrmReportViewer, so the helper works only for fields that
            // class declares.
            typeof(FrmReportViewer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }
    }
}
