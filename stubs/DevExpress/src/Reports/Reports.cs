// Stand-in for the DevExpress.XtraReports renderer (DevExpress.XtraReports.UI: reports, the designer and the
// print tool; DevExpress.XtraReports.Parameters). No layout engine: a report keeps its data source and
// parameters, saves and loads them as its layout, and the designer and the preview open a plain window that
// lists the data it was given.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        internal Parameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        // The parameter of that name, or null.
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        // The layout is the report's parameters: their names and values.
        public void SaveLayout(Stream stream)
        {
            new XElement("report", Parameters.Select(p => new XElement("parameter", new XAttribute("name", p.Name), new XAttribute("value", Convert.ToString(p.Value))))).Save(stream);
        }

        public void LoadLayout(Stream stream)
        {
            Parameters.Clear();
            foreach (XElement parameter in XElement.Load(stream).Elements("parameter"))
                Parameters.Add(new Parameter((string)parameter.Attribute("name"), (string)parameter.Attribute("value")));
        }

        // The parameters and the rows of the data source, as text.
        internal string Listing()
        {
            var text = new StringBuilder();
            foreach (Parameter parameter in Parameters)
                text.AppendLine(parameter.Name + ": " + parameter.Value);
            DataTable[] tables = DataSource is DataSet ds ? ds.Tables.Cast<DataTable>().ToArray() : DataSource is DataTable dt ? new[] { dt } : new DataTable[0];
            foreach (DataTable table in tables)
            {
                text.AppendLine().AppendLine(table.TableName);
                text.AppendLine(string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    text.AppendLine(string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v))));
            }
            if (tables.Length == 0 && DataSource is IEnumerable list)
                foreach (object item in list)
                    text.AppendLine(Convert.ToString(item));
            return text.ToString();
        }

        internal static void ShowListing(string title, string listing)
        {
            using (var form = new Form { Text = title, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                form.Controls.Add(new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 9),
                    Text = listing,
                });
                form.ShowDialog();
            }
        }
    }

    public class ReportDesignTool
    {
        private readonly XtraReport report;

        public ReportDesignTool(XtraReport report)
        {
            this.report = report;
        }

        // Lists the fields the report's data source offers.
        public void ShowRibbonDesignerDialog()
        {
            // A read-only window of fields stands in for the DevExpress designer: nothing the user
            // does here changes the report.
            var text = new StringBuilder();
            DataTable[] tables = report.DataSource is DataSet ds ? ds.Tables.Cast<DataTable>().ToArray() : report.DataSource is DataTable dt ? new[] { dt } : new DataTable[0];
            foreach (DataTable table in tables)
                text.AppendLine(table.TableName + ": " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            XtraReport.ShowListing("Report Designer", text.ToString());
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        /// <summary>
        /// The preview shows the text listing, not rendered report pages as DevExpress does.
        /// </summary>
        public void ShowRibbonPreviewDialog() => XtraReport.ShowListing("Preview", report.Listing());
    }
}
