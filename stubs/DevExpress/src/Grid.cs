// Stand-in for DevExpress.XtraGrid, .Columns, .Registrator, .Menu and .Views.Grid.ViewInfo:
// the grid control hosts a DataGridView that shows its main view's rows; columns, summaries and hit
// information are plain objects read and kept by the view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid control that puts a WinForms DataGridView in virtual mode inside itself and hands it
    /// to the main view, unlike the real GridControl, which draws its views itself. Setting
    /// DataSource or calling ForceInitialize creates a view from the first registered view info
    /// when there is no main view, then attaches the source to it. Columns belong to their view and
    /// report changes to it, and summaries and row infos are worked out from that view when they
    /// are read.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;
        internal readonly DataGridView Table;
        internal readonly InfoCollection AvailableViews = new InfoCollection();

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(Table);
            Size = new Size(400, 200);
            Table.MouseUp += (s, e) => OnMouseUp(e);
            Table.KeyDown += (s, e) => RaiseProcessGridKey(e);
            RegisterAvailableViewsCore(AvailableViews);
        }

        // The table has a binding context of its own: it shows rows in virtual mode and binds nothing, so
        // a context made later for the form (when an editor opens) must not reset its current cell.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Table.BindingContext == BindingContext)
                Table.BindingContext = new BindingContext();
        }

        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public BarManager MenuManager { get; set; }

        public event KeyEventHandler ProcessGridKey;

        internal void RaiseProcessGridKey(KeyEventArgs e) => ProcessGridKey?.Invoke(this, e);

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                mainView?.SetTable(null);
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                    (value as ColumnView)?.Attach(dataSource);
                    value.SetTable(Table);
                }
            }
        }

        /// <summary>
        /// Always the main view in this stub; in the real control a focused detail view can be
        /// returned instead.
        /// </summary>
        public BaseView FocusedView => mainView;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null)
                    MainView = AvailableViews[0].CreateView(this);
                (mainView as ColumnView)?.Attach(value);
            }
        }

        public void ForceInitialize()
        {
            if (mainView == null)
                MainView = AvailableViews[0].CreateView(this);
            (mainView as ColumnView)?.Attach(dataSource);
        }

        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? mainView : null;

        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, new XlsxExportOptionsEx());

        // Writes the main view's visible columns and rows as a one-sheet workbook.
        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            var view = mainView as ColumnView;
            var cols = view == null ? new List<GridColumn>() : view.VisibleColumns;
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            Action<IEnumerable<object>> row = values =>
            {
                sheet.Append("<row>");
                foreach (object v in values)
                {
                    // Numbers become numeric cells, while strings, booleans, DBNull and dates
                    // become inline text, with dates written as dd/MM/yyyy text. No styles or
                    // number formats are written, unlike the real export, which writes dates as
                    // date values and keeps the grid's formatting.
                    if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool) && v != DBNull.Value)
                        sheet.Append("<c><v>").Append(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(v is DateTime d ? d.ToString("dd/MM/yyyy") : v))).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            };
            foreach (object[] header in options.SheetHeader())
                row(header);
            if (options.ShowColumnHeaders != DefaultBoolean.False)
                row(cols.Select(c => (object)c.Caption));
            for (int i = 0; view != null && i < view.DataRowCount; i++)
                row(cols.Select(c => options.Cell(options.RawDataMode ? view.GetRowCellValue(i, c) : view.GetRowCellDisplayText(i, c))).ToList());
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var file = File.Create(filePath))
            using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        writer.Write(part.Value);
        }
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class GridSummaryItem
    {
        internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal GridColumn Column { get; set; }
        internal SummaryItemType SummaryType { get; }
        internal string FieldName { get; set; }
        internal string DisplayFormat { get; }
        public object Tag { get; set; }

        // The summary over the view's rows, worked out when it is read.
        public object SummaryValue => Column?.View?.CalculateSummary(this);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat)
        {
            Tag = tag;
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column)
        {
            this.column = column;
        }

        public GridSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat, null);
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            item.Column = column;
            if (string.IsNullOrEmpty(item.FieldName))
                item.FieldName = column.FieldName;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    // Read when a cell of the column is to be edited.
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
    }

    public class GridColumn
    {
        private string fieldName = "";
        private string caption;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        // The view whose Columns hold this column.
        internal ColumnView View { get; set; }

        // A change of what the view shows of the column: which columns, in which order and how (structure),
        // or only a header's text or width.
        internal void Changed(bool structure = true)
        {
            if (structure)
                View?.ColumnsChanged();
            else
                View?.ColumnHeaderChanged(this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; }
        public GridColumnSummaryItemCollection Summary { get; }

        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0)
                    Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, "", null));
                return Summary[0] as GridColumnSummaryItem;
            }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption ?? fieldName; }
            set { caption = value; Changed(false); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                visibleIndex = value ? (View?.Columns.Count(c => c.visible && c != this) ?? 0) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(false); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        // The type of the field the column shows.
        public Type ColumnType => View?.FieldType(fieldName) ?? typeof(object);

        public void BestFit() => View?.BestFit(this);
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        // A column by its field name, else by its name.
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Items.Add(Own(column));
            view.ColumnsChanged();
        }

        private GridColumn Own(GridColumn column)
        {
            column.View = view;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, Own(item));
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class GridInfoRegistrator
    {
        public virtual string ViewName => "GridView";
        public virtual bool IsInternalView => true;
        public virtual BaseView CreateView(GridControl grid) => new GridView(grid);
    }

    public class InfoCollection : List<GridInfoRegistrator>
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        internal GridViewMenu(GridView view)
        {
            View = view;
        }

        internal GridView View { get; }
    }

    public class GridViewColumnMenu : GridViewMenu
    {
        internal GridViewColumnMenu(GridView view, GridColumn column) : base(view)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Only four hit kinds here; the real GridHitTest also reports areas such as the footer, the
    /// group panel and column edges.
    /// </summary>
    public enum GridHitTest { None, Column, RowIndicator, RowCell }

    public class GridHitInfo
    {
        internal GridHitInfo(GridHitTest hitTest, int rowHandle, GridColumn column, GridRowInfo rowInfo)
        {
            HitTest = hitTest;
            RowHandle = rowHandle;
            Column = column;
            RowInfo = rowInfo;
        }

        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridRowInfo RowInfo { get; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    public class GridCellInfo
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BaseEditViewInfo ViewInfo { get; } = new BaseEditViewInfo();
    }

    public class GridCellInfoCollection
    {
        private readonly Dictionary<GridColumn, GridCellInfo> cells = new Dictionary<GridColumn, GridCellInfo>();

        public GridCellInfo this[GridColumn column]
        {
            get
            {
                if (column == null)
                    return null;
                if (!cells.TryGetValue(column, out GridCellInfo cell))
                    cells[column] = cell = new GridCellInfo();
                return cell;
            }
        }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class GridDataRowInfo : GridRowInfo
    {
        internal GridDataRowInfo(int rowHandle) : base(rowHandle)
        {
        }

        public GridCellInfoCollection Cells { get; } = new GridCellInfoCollection();
    }

    public class GridRowInfoCollection
    {
        private readonly Dictionary<int, GridDataRowInfo> rows = new Dictionary<int, GridDataRowInfo>();
        private readonly GridView view;

        internal GridRowInfoCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gives an info for any data row and keeps it across calls; the real RowsInfo holds only
        /// the rows currently shown and gives null for the others.
        /// </summary>
        public GridRowInfo GetInfoByHandle(int rowHandle)
        {
            if (!view.IsDataRow(rowHandle))
                return null;
            if (!rows.TryGetValue(rowHandle, out GridDataRowInfo info))
                rows[rowHandle] = info = new GridDataRowInfo(rowHandle);
            return info;
        }
    }

    public class GridViewInfo
    {
        internal GridViewInfo(GridView view)
        {
            RowsInfo = new GridRowInfoCollection(view);
        }

        public GridRowInfoCollection RowsInfo { get; }
    }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }
}
