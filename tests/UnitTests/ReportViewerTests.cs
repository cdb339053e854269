/*
 * Checks that the report viewer's private formula step appends a computed column to a report
 * table. It builds the source table and a formula table by hand, then calls the method by
 * reflection on a form object whose constructor never ran.
 */
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using BRAROLIO;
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
            report.Rows.Add(100m, 25m);
            DataTable formulas = new DataTable();
            foreach (string name in new[] { "ColumnName", "A", "B", "C", "D", "E", "Formula" })
                formulas.Columns.Add(name);
            formulas.Rows.Add("Total", "Balance", "Credit", "-1", "-1", "-1", "A+B");

            // GetUninitializedObject skips every constructor, so all the form's fields stay at
            // their default values during the call.
            object objFrmReportViewer = FormatterServices.GetUninitializedObject(typeof(FrmReportViewer));
            // The parameter-type array selects the overload taking two DataTables. If the method
            // is renamed or its signature changes, GetMethod returns null and the Invoke below
            // throws.
            MethodInfo getDSByAddFormulaColumn = typeof(FrmReportViewer).GetMethod("GetDSByAddFormulaColumn", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DataTable), typeof(DataTable) }, null);
            DataSet result = (DataSet)getDSByAddFormulaColumn.Invoke(objFrmReportViewer, new object[] { report, formulas });

            // The single row gives Balance 100 plus Credit 25, which makes 125 in the new Total
            // column of the returned set's first table.
            Assert.Equal(125m, result.Tables[0].Rows[0]["Total"]);
        }
    }
}
