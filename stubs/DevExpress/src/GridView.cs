// Stand-in for DevExpress.XtraGrid.Views.Base and DevExpress.XtraGrid.Views.Grid: a view over a list data
// source (a DataTable, DataView or list). Row handles are positions in the view's rows (after CustomRowFilter
// and the find filter); cell values are read from and written to the source's rows, and the events are
// raised when those things happen. A grid control's DataGridView shows the rows in virtual mode; cells are
// edited with the column's repository editor placed over the cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The view's rows are rebuilt from the source after every list change except a changed item. A
    /// row handle is simply the row's position among the rows the view shows. Unlike DevExpress,
    /// this stub never sorts or groups rows, and its summaries cover only Sum and Custom. Several
    /// event argument classes also lack members that DevExpress handlers can read or set.
    /// </summary>
    public enum ScrollVisibility { Auto, Always }

    public class BaseView : Component, ISupportInitialize
    {
        // Between BeginInit and EndInit the view does not rebuild its table.
        internal bool Initializing { get; private set; }

        void ISupportInitialize.BeginInit() => Initializing = true;

        void ISupportInitialize.EndInit()
        {
            Initializing = false;
            OnEndInit();
        }

        internal virtual void OnEndInit()
        {
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public GridControl GridControl { get; set; }

        // The table that shows this view while it is its grid control's main view (null otherwise).
        internal virtual void SetTable(DataGridView table)
        {
        }

        // How the view follows the data source's position: kept for the data controller a view makes.
        public SynchronizationMode RequireSynchronization { get; set; }

        protected virtual string ViewName => "BaseView";

        public object CalcHitInfo(Point pt) => CalcHitInfoCore(pt);

        internal virtual object CalcHitInfoCore(Point pt) => null;
    }

    public class ColumnView : BaseView
    {
        internal const int NewItemRowHandle = -2147483647;
        internal const int InvalidRowHandle = -2147483648;
        internal const int AutoFilterRowHandle = -2147483646;

        private IList list;
        private PropertyDescriptorCollection fields = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        internal List<object> Rows = new List<object>();
        private readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();
        private int focusedRowHandle = InvalidRowHandle;
        private GridColumn focusedColumn;
        internal object NewRowItem;
        internal string FindText = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        private BaseGridController dataController;

        // The controller that reports the errors of the source's rows, made by CreateDataController.
        internal BaseGridController DataController
        {
            get
            {
                if (dataController == null)
                {
                    dataController = CreateDataController();
                    dataController.List = list;
                }
                return dataController;
            }
        }

        protected virtual BaseGridController CreateDataController() => RequireSynchronization != SynchronizationMode.None ? new CurrencyDataController() : new GridDataController();

        // The row handle of a row of the data source.
        public int GetRowHandle(int listSourceRowIndex) => list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count ? InvalidRowHandle : Rows.IndexOf(list[listSourceRowIndex]);

        public DataRow GetDataRow(int rowHandle) => (RowAt(rowHandle) as DataRowView)?.Row;

        // The list the view shows: a DataTable's default view, or the list itself.
        public object DataSource => list;

        public event CellValueChangedEventHandler CellValueChanged;
        public event InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        // Binds the view to a data source.
        internal void Attach(object dataSource) => SetListSource(dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList);

        internal void SetListSource(IList source)
        {
            if (list is IBindingList old)
                old.ListChanged -= ListChanged;
            list = source;
            if (list is IBindingList bl)
                bl.ListChanged += ListChanged;
            fields = list == null ? new PropertyDescriptorCollection(new PropertyDescriptor[0]) : ListBindingHelper.GetListItemProperties(list);
            unbound.Clear();
            NewRowItem = null;
            if (dataController != null)
                dataController.List = list;
            if (Columns.Count == 0 && list != null)
                PopulateColumns();
            RefreshRows();
            ColumnsChanged();
        }

        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                fields = ListBindingHelper.GetListItemProperties(list);
                ColumnsChanged();
            }
            if (e.ListChangedType != ListChangedType.ItemChanged)
                RefreshRows();
            else
                RowsChanged();
        }

        // Works out the view's rows from the source's rows.
        internal void RefreshRows()
        {
            Rows = new List<object>();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var e = new RowFilterEventArgs(i);
                    CustomRowFilter?.Invoke(this, e);
                    if (e.Handled ? e.Visible : MatchesFind(list[i]))
                        Rows.Add(list[i]);
                }
            }
            RowsChanged();
        }

        private bool MatchesFind(object row)
        {
            if (string.IsNullOrEmpty(FindText))
                return true;
            string filterColumns = (this as GridView)?.OptionsFind.FindFilterColumns ?? "*";
            var cols = string.IsNullOrEmpty(filterColumns) || filterColumns == "*" ? VisibleColumns.Select(c => c.FieldName) : filterColumns.Split(';');
            foreach (string field in cols)
            {
                object value = GetValue(row, field);
                if (value != null && Convert.ToString(value).IndexOf(FindText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }

        internal virtual void RowsChanged()
        {
        }

        internal virtual void ColumnsChanged()
        {
        }

        internal virtual void ColumnHeaderChanged(GridColumn column)
        {
        }

        // One column for each field of the data source.
        internal void PopulateColumns()
        {
            Columns.Clear();
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor pd in fields)
                cols.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, VisibleIndex = cols.Count });
            Columns.AddRange(cols.ToArray());
        }

        internal List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal Type FieldType(string fieldName)
        {
            PropertyDescriptor pd = fields.Find(fieldName, true);
            return pd == null ? typeof(object) : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        private object GetValue(object row, string fieldName)
        {
            PropertyDescriptor pd = fields.Find(fieldName, true);
            if (pd != null)
                return pd.GetValue(row);
            return unbound.TryGetValue(row, out var values) && values.TryGetValue(fieldName, out object value) ? value : null;
        }

        private GridColumn Column(string fieldName) => Columns[fieldName];

        internal object RowAt(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;

        public int DataRowCount => Rows.Count;
        public int RowCount => Rows.Count;

        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == NewItemRowHandle || (NewRowItem != null && RowAt(rowHandle) == NewRowItem);
        public bool IsFilterRow(int rowHandle) => rowHandle == AutoFilterRowHandle;

        // Group rows are those with the negative handles that are not the new item, filter or invalid row's.
        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != NewItemRowHandle && rowHandle != InvalidRowHandle && rowHandle != AutoFilterRowHandle;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = RowAt(rowHandle);
            return row == null ? null : GetValue(row, fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Column(fieldName));

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null)
                return "";
            object value = GetRowCellValue(rowHandle, column);
            // A plain text editor without a format of its own leaves the format to the column; a date
            // without one shows as a short date.
            RepositoryItem item = column.ColumnEdit;
            string text = item != null && (item.GetType() != typeof(RepositoryItemTextEdit) || item.DisplayFormat.FormatType != FormatType.None) ? item.GetDisplayText(value)
                : column.DisplayFormat.FormatType == FormatType.None && value is DateTime date ? date.ToString("d") : column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = RowAt(rowHandle);
            if (row == null)
                return;
            PropertyDescriptor pd = fields.Find(fieldName, true);
            if (pd != null)
            {
                if (pd.IsReadOnly)
                    return;
                object converted = ConvertTo(value, pd.PropertyType, row is DataRowView);
                // A DataRow takes the value at once, not as a pending edit of its row view.
                if (row is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName))
                    drv.Row[fieldName] = converted;
                else
                    pd.SetValue(row, converted);
            }
            else
            {
                if (!unbound.TryGetValue(row, out var values))
                    unbound[row] = values = new Dictionary<string, object>();
                values[fieldName] = value;
            }
            DirtyRow = row;
            RowsChanged();
            GridColumn column = Column(fieldName);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
                SetRowCellValue(rowHandle, column.FieldName, value);
        }

        private static object ConvertTo(object value, Type type, bool dataRow)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (value is string s && s.Length == 0 && target != typeof(string)))
                return dataRow ? DBNull.Value : null;
            if (target.IsInstanceOfType(value) || target == typeof(object))
                return value;
            try
            {
                return target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return value;
            }
        }

        // The row changed since it was last validated.
        internal object DirtyRow;

        public int FocusedRowHandle
        {
            get { return FocusedRowHandleCore; }
            set { FocusedRowHandleCore = value; }
        }

        internal virtual int FocusedRowHandleCore
        {
            get { return focusedRowHandle; }
            set { focusedRowHandle = value; }
        }

        public GridColumn FocusedColumn
        {
            get { return FocusedColumnCore; }
            set { FocusedColumnCore = value; }
        }

        internal virtual GridColumn FocusedColumnCore
        {
            get { return focusedColumn; }
            set { focusedColumn = value; }
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle) => list == null || RowAt(rowHandle) == null ? -1 : list.IndexOf(RowAt(rowHandle));

        // Adds a row to the source for the new item row and raises InitNewRow for it.
        internal int AddNewItem()
        {
            object item;
            if (list is IBindingList bl && bl.AllowNew)
                item = bl.AddNew();
            else if (list != null && !list.IsFixedSize && !list.IsReadOnly)
            {
                Type type = ListBindingHelper.GetListItemType(list);
                item = Activator.CreateInstance(type);
                list.Add(item);
            }
            else
                return InvalidRowHandle;
            if (!(list is IBindingList))
                RefreshRows();
            int handle = Rows.IndexOf(item);
            if (handle < 0)
            {
                Rows.Add(item);
                handle = Rows.Count - 1;
                RowsChanged();
            }
            NewRowItem = item;
            DirtyRow = item;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
            EndNew(item);
            return Rows.IndexOf(item);
        }

        // Commits a new row to its source; a row its source refuses yet (a required value still empty)
        // stays pending until it is validated. Gives the source's reason, or null once committed.
        private static string EndNew(object item)
        {
            if (!(item is IEditableObject edit))
                return null;
            try
            {
                edit.EndEdit();
                return null;
            }
            catch (DataException ex)
            {
                return ex.Message;
            }
        }

        public void DeleteRow(int rowHandle)
        {
            object row = RowAt(rowHandle);
            if (row == null)
                return;
            if (row == NewRowItem)
                NewRowItem = null;
            if (row == DirtyRow)
                DirtyRow = null;
            unbound.Remove(row);
            if (row is DataRowView drv)
                drv.Delete();
            else if (!list.IsFixedSize && !list.IsReadOnly)
                list.Remove(row);
            if (!(list is IBindingList))
                RefreshRows();
        }

        // Validates the focused row if it changed: false keeps it focused.
        internal bool ValidateFocusedRow() => ValidateRowAt(FocusedRowHandle);

        internal bool ValidateRowAt(int handle)
        {
            object row = RowAt(handle);
            if (row == null || row != DirtyRow)
                return true;
            var e = new ValidateRowEventArgs(handle);
            ValidateRow?.Invoke(this, e);
            string refused = e.Valid && row == NewRowItem ? EndNew(row) : null;
            if (!e.Valid || refused != null)
            {
                var ex = new InvalidRowExceptionEventArgs(refused ?? e.ErrorText);
                InvalidRowException?.Invoke(this, ex);
                if (ex.ExceptionMode == ExceptionMode.DisplayError)
                    MessageBox.Show(ex.ErrorText, ex.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ex.ExceptionMode != ExceptionMode.Ignore)
                    return false;
            }
            DirtyRow = null;
            if (row == NewRowItem)
                NewRowItem = null;
            return true;
        }

        // Works a summary out over the view's rows.
        internal object CalculateSummary(GridSummaryItem item)
        {
            string field = item.FieldName;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                // The custom summary is raised once, in the Finalize stage only, and gets no row
                // values. DevExpress also raises it for the Start stage and once per row in the
                // Calculate stage, so handlers that add up values there get nothing here.
                var e = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize);
                (this as GridView)?.RaiseCustomSummary(e);
                return e.TotalValue;
            }
            // Every summary type other than Sum and Custom gives null here. DevExpress also works
            // out Count, Min, Max and Average.
            if (item.SummaryType != SummaryItemType.Sum)
                return null;
            return Rows.Select(r => GetValue(r, field)).Where(v => v != null && v != DBNull.Value).Sum(v => Convert.ToDecimal(v));
        }

        internal virtual void BestFit(GridColumn column)
        {
        }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Unlike DevExpress, these arguments have no Value property. Handlers must read the new value
    /// back with GetRowCellValue.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>
    /// Only Column and DisplayText are offered. DevExpress also passes the cell's Value and its
    /// ListSourceRowIndex.
    /// </summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, string displayText)
        {
            Column = column;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public string DisplayText { get; set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        internal FocusedColumnChangedEventArgs(GridColumn focusedColumn)
        {
            FocusedColumn = focusedColumn;
        }

        public GridColumn FocusedColumn { get; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        internal InvalidRowExceptionEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        /// <summary>
        /// ErrorText and WindowCaption are internal and read-only in this stub. In DevExpress they
        /// are public, and handlers can set them to change the message box.
        /// </summary>
        internal string ErrorText { get; }
        internal string WindowCaption { get; } = "Error";
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void RowCellAlignmentEventHandler(object sender, RowCellAlignmentEventArgs e);

    public class RowCellAlignmentEventArgs : EventArgs
    {
        internal RowCellAlignmentEventArgs(GridColumn column, HorzAlignment alignment)
        {
            Column = column;
            HorzAlignment = alignment;
        }

        public GridColumn Column { get; }
        public HorzAlignment HorzAlignment { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cell)
        {
            RowHandle = rowHandle;
            Column = column;
            Cell = cell;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Cell { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        internal RowFilterEventArgs(int listSourceRow)
        {
            ListSourceRow = listSourceRow;
            Visible = true;
        }

        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        internal ValidateRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public bool Valid { get; set; } = true;
        /// <summary>
        /// This text is internal and fixed, so a ValidateRow handler cannot set its own message as
        /// it can in DevExpress.
        /// </summary>
        internal string ErrorText { get; } = "The row is not valid.";
    }
}
