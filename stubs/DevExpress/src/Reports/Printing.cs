// Stand-in for the DevExpress.XtraPrinting renderer (printable component links, printing systems, bricks
// and export options), DevExpress.XtraPrinting.Preview.DocumentViewer, DevExpress.XtraReports.IReport and
// DevExpress.XtraReports.UI.ReportPrintTool. No layout engine: a document is the list of texts drawn into
// its marginal areas and the rows of the printed grid; the print dialog and the preview open a plain window
// that lists it, and the PDF export writes that list as plain pages.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum BorderSide { None }
    public enum BrickAlignment { None, Far }
    public enum PageInfo { None, NumberOfTotal, DateTime }
    public enum TextExportMode { Text }
    public enum VerticalContentSplitting { Smart }
    public enum XlsxExportMode { SingleFile }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment)
        {
            Alignment = alignment;
        }

        internal StringAlignment Alignment { get; }
    }

    public class TextBrick
    {
        internal TextBrick(string text)
        {
            Text = text;
        }

        internal string Text { get; }
        public Font Font { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public BrickStringFormat StringFormat { get; set; }
    }

    // Keeps what a marginal area handler draws.
    public class BrickGraphics
    {
        private readonly PrintingSystemBase system;

        internal BrickGraphics(PrintingSystemBase system)
        {
            this.system = system;
        }

        public Font DefaultFont { get; } = new Font("Tahoma", 8);
        public Font Font { get; set; } = new Font("Tahoma", 8);
        public BrickStringFormat StringFormat { get; set; }

        public SizeF ClientPageSize
        {
            get
            {
                XtraPageSettings settings = system.PageSettings;
                // The paper is always A4 in hundredths of an inch (827 by 1169, swapped for
                // landscape) whatever PaperKind holds, unlike DevExpress, which takes the size of
                // the chosen paper.
                Size paper = settings.Landscape ? new Size(1169, 827) : new Size(827, 1169);
                return new SizeF(paper.Width - settings.Margins.Left - settings.Margins.Right, paper.Height - settings.Margins.Top - settings.Margins.Bottom);
            }
        }

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            // The color, rectangle and borders are ignored and only the text joins the listing,
            // unlike DevExpress, which draws a brick at that place on the page.
            system.Lines.Add(text ?? "");
            return new TextBrick(text) { Font = Font, StringFormat = StringFormat };
        }

        public void DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            // NumberOfTotal always gives 1 / 1 in this stub, unlike DevExpress, which shows each
            // page's own number and the page count.
            string value = pageInfo == PageInfo.DateTime ? DateTime.Now.ToString() : pageInfo == PageInfo.NumberOfTotal ? "1 / 1" : "";
            system.Lines.Add(string.IsNullOrEmpty(format) ? value : format.Contains("{0") ? string.Format(format, value) : format + " " + value);
        }

        public void DrawImage(Image image, RectangleF rect)
        {
            // No picture is drawn: the listing gets only a line naming the image's size, unlike
            // DevExpress, which places the image on the page.
            system.Lines.Add("[image " + (image == null ? "none" : image.Width + " x " + image.Height) + "]");
        }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public static class GraphicsUnitConverter
    {
        // Documents measure in hundredths of an inch; the screen in pixels at 96 per inch.
        public static float DocToPixel(float value) => value * 96f / 100f;
    }

    public class Page
    {
        internal Page(RectangleF rect)
        {
            Rect = rect;
        }

        public RectangleF Rect { get; }
    }

    public class PageList : List<Page>
    {
    }

    public class Document
    {
        public PageList Pages { get; } = new PageList();
    }

    public class PageFooterArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageFooterArea Footer { get; } = new PageFooterArea();
    }

    public class XtraPageSettings
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        internal bool Landscape { get; set; }
        internal Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
    }

    public class PrintingSystemBase : Component
    {
        // The texts of the document, in order.
        internal readonly List<string> Lines = new List<string>();

        public Document Document { get; } = new Document();
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        // The document's texts in a plain window.
        public void PrintDlg() => ShowListing("Print");

        internal void ShowListing(string title)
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
                    Text = string.Join(Environment.NewLine, Lines),
                });
                form.ShowDialog();
            }
        }

        // The document's texts as a PDF of plain pages.
        internal void WritePdf(string filePath)
        {
            const int perPage = 60;
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(Lines.Count, 1); i += perPage)
                pages.Add(Lines.Skip(i).Take(perPage).ToList());
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>",
            };
            foreach (List<string> page in pages)
            {
                var text = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
                foreach (string line in page)
                    text.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                text.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(Encoding.ASCII.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.ASCII.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(filePath, Encoding.ASCII.GetBytes(pdf.ToString()));
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem())
        {
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystemBase PrintingSystem { get; }
        public GridControl Component { get; set; }
        public object PageHeaderFooter { get; } = new PageHeaderFooter();
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public Margins Margins
        {
            get { return PrintingSystem.PageSettings.Margins; }
            set { PrintingSystem.PageSettings.Margins = value; }
        }

        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        // Lists the header, the grid's rows and the footer into the printing system's document.
        public void CreateDocument()
        {
            PrintingSystemBase ps = PrintingSystem;
            ps.Lines.Clear();
            ps.PageSettings.PaperKind = PaperKind;
            ps.PageSettings.Landscape = Landscape;
            var graph = new BrickGraphics(ps);
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            var headerFooter = (PageHeaderFooter)PageHeaderFooter;
            if (Component?.MainView is ColumnView view)
            {
                var cols = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                ps.Lines.Add(string.Join(" | ", cols.Select(c => c.Caption)));
                for (int i = 0; i < view.DataRowCount; i++)
                    ps.Lines.Add(string.Join(" | ", cols.Select(c => view.GetRowCellDisplayText(i, c))));
            }
            CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(graph));
            foreach (string line in headerFooter.Footer.Content)
                ps.Lines.Add(line.Replace("[Page # of Pages #]", "1 of 1"));
            SizeF size = graph.ClientPageSize;
            ps.Document.Pages.Clear();
            // The document always holds one page the size of the client area, however many rows
            // were listed, unlike DevExpress, which splits the content over as many pages as it
            // needs.
            ps.Document.Pages.Add(new Page(new RectangleF(0, 0, size.Width, size.Height)));
        }

        public void ExportToPdf(string filePath)
        {
            if (PrintingSystem.Document.Pages.Count == 0)
                CreateDocument();
            PrintingSystem.WritePdf(filePath);
        }
    }

    public class XlsxExportOptionsEx
    {
        public DefaultBoolean AllowFixedColumnHeaderPanel { get; set; }
        public DefaultBoolean AllowSortingAndFiltering { get; set; }
        public DefaultBoolean ShowColumnHeaders { get; set; }
        public XlsxExportMode ExportMode { get; set; }
        public ExportType ExportType { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public bool RawDataMode { get; set; }
        public bool ShowGridLines { get; set; } = true;
        public TextExportMode TextExportMode { get; set; }

        public event CustomizeSheetHeaderEventHandler CustomizeSheetHeader;
        public event CustomizeCellEventHandler CustomizeCell;

        // The rows the handlers put above the data.
        internal System.Collections.Generic.List<object[]> SheetHeader()
        {
            var e = new ContextEventArgs();
            CustomizeSheetHeader?.Invoke(e);
            return e.ExportContext.Rows;
        }

        // A data cell as the handlers format it: its value, or the text of that value in their format.
        internal object Cell(object value)
        {
            var e = new CustomizeCellEventArgs(value);
            CustomizeCell?.Invoke(e);
            if (e.Handled && !string.IsNullOrEmpty(e.Formatting.NumberFormat) && value is IFormattable formattable)
            {
                try
                {
                    return formattable.ToString(e.Formatting.NumberFormat, null);
                }
                catch (FormatException)
                {
                    return value;
                }
            }
            return value;
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// An empty control that shows nothing, unlike the DevExpress viewer, which displays a
    /// document's pages.
    /// </summary>
    public class DocumentViewer : System.Windows.Forms.Control
    {
    }
}
