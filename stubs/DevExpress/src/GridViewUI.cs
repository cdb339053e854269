// Stand-in for DevExpress.XtraGrid.Views.Grid (GridView, its options and event arguments) and
// DevExpress.XtraGrid.Views.Printing: the grid view shows its rows in the grid control's DataGridView,
// opens the column's repository editor over a cell to edit it, and raises the editing, focus, style and
// menu events. Options and appearances are kept; those that decide editing and new rows are obeyed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// GridView drives a virtual-mode DataGridView: values come in through CellValueNeeded, styles
    /// through CellFormatting, and edits through an editor laid over the cell. Because of this, the
    /// style and custom-draw events only change colours and error icons, and never paint. Header
    /// clicks never sort, and several keyboard and menu behaviours differ from DevExpress.
    /// </summary>
    public enum DrawFocusRectStyle { Default, RowFocus }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridMenuType { Column, Row }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        private DefaultBoolean allowAddRows = DefaultBoolean.Default;
        private bool editable = true;
        private bool readOnly;

        internal GridOptionsBehavior(GridView view)
        {
            this.view = view;
        }

        // These decide whether the view shows its new item row.
        public DefaultBoolean AllowAddRows
        {
            get { return allowAddRows; }
            set { allowAddRows = value; view.RowsChanged(); }
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.RowsChanged(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; view.RowsChanged(); }
        }

        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public string FindFilterColumns { get; set; } = "*";
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;

        public void Reset()
        {
            AutoWidth = true;
            UsePrintStyles = true;
        }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        private readonly GridView view;
        private NewItemRowPosition newItemRowPosition;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool AllowHtmlDrawHeaders { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;

        public NewItemRowPosition NewItemRowPosition
        {
            get { return newItemRowPosition; }
            set { newItemRowPosition = value; view.RowsChanged(); }
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        private DataGridView table;
        private bool building;
        private BaseEdit activeEditor;
        private GridColumn editingColumn;
        private int editingRow;
        private GridViewInfo viewInfo;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsView = new GridOptionsView(this);
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int IndicatorWidth { get; set; } = -1;

        public BaseEdit ActiveEditor => activeEditor;

        protected override string ViewName => "GridView";

        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event RowCellAlignmentEventHandler RowCellDefaultAlignment;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseCustomSummary(CustomSummaryEventArgs e) => CustomSummaryCalculate?.Invoke(this, e);

        private bool CanEdit => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        private bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False && CanEdit;

        internal override void SetTable(DataGridView value)
        {
            if (table != null)
            {
                CloseEditor(false);
                Unwire();
            }
            table = value;
            if (table != null)
            {
                Wire();
                ColumnsChanged();
            }
        }

        private void Wire()
        {
            table.CellValueNeeded += CellValueNeeded;
            table.CellFormatting += CellFormatting;
            table.CellClick += CellClick;
            table.CellContentClick += CellContentClick;
            table.KeyPress += TableKeyPress;
            table.KeyDown += TableKeyDown;
            table.CurrentCellChanged += CurrentCellChanged;
            table.RowValidating += RowValidating;
            table.RowPostPaint += RowPostPaint;
            table.Scroll += TableScroll;
            table.DoubleClick += TableDoubleClick;
            table.MouseUp += TableMouseUp;
            table.DataError += TableDataError;
            table.CellErrorTextNeeded += CellErrorTextNeeded;
            table.RowErrorTextNeeded += RowErrorTextNeeded;
        }

        private void Unwire()
        {
            table.CellValueNeeded -= CellValueNeeded;
            table.CellFormatting -= CellFormatting;
            table.CellClick -= CellClick;
            table.CellContentClick -= CellContentClick;
            table.KeyPress -= TableKeyPress;
            table.KeyDown -= TableKeyDown;
            table.CurrentCellChanged -= CurrentCellChanged;
            table.RowValidating -= RowValidating;
            table.RowPostPaint -= RowPostPaint;
            table.Scroll -= TableScroll;
            table.DoubleClick -= TableDoubleClick;
            table.MouseUp -= TableMouseUp;
            table.DataError -= TableDataError;
            table.CellErrorTextNeeded -= CellErrorTextNeeded;
            table.RowErrorTextNeeded -= RowErrorTextNeeded;
        }

        // The data controller's errors show on the cells and row headers.
        private void CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            int row = GetDataSourceRowIndex(HandleAt(e.RowIndex));
            int field = column == null ? -1 : DataController.Columns.FindIndex(c => c.Name == column.FieldName);
            if (row >= 0 && field >= 0)
                e.ErrorText = DataController.GetErrorInfo(row, field).ErrorText;
        }

        private void RowErrorTextNeeded(object sender, DataGridViewRowErrorTextNeededEventArgs e)
        {
            int row = GetDataSourceRowIndex(HandleAt(e.RowIndex));
            if (row >= 0)
                e.ErrorText = DataController.GetErrorInfo(row).ErrorText;
        }

        private void TableDataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;
        private void TableScroll(object sender, ScrollEventArgs e) => CloseEditor(true);
        private void TableDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(this, e);

        internal override void OnEndInit() => ColumnsChanged();

        // One DataGridView column for each visible column, in visible order.
        internal override void ColumnHeaderChanged(GridColumn column)
        {
            if (table == null)
                return;
            foreach (DataGridViewColumn dc in table.Columns)
                if (dc.Tag == column)
                {
                    dc.HeaderText = column.Caption;
                    dc.Width = Math.Max(column.Width, 20);
                }
        }

        internal override void ColumnsChanged()
        {
            if (table == null || building || Initializing)
                return;
            // The focused cell stays focused across the rebuild when its row and column are still shown.
            int row = table.CurrentCell?.RowIndex ?? -1;
            GridColumn focused = table.CurrentCell == null ? null : ColumnAt(table.CurrentCell.ColumnIndex);
            building = true;
            try
            {
                CloseEditor(false);
                table.Columns.Clear();
                foreach (GridColumn column in VisibleColumns)
                {
                    DataGridViewColumn dc;
                    if (column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && FieldType(column.FieldName) == typeof(bool)))
                        dc = new DataGridViewCheckBoxColumn();
                    else if (column.ColumnEdit is RepositoryItemPictureEdit)
                        dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else
                        dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = column.Caption;
                    dc.Width = Math.Max(column.Width, 20);
                    dc.Tag = column;
                    // Clicking a header never sorts in this stub, whatever
                    // OptionsCustomization.AllowSort says. In DevExpress a header click sorts the
                    // column when sorting is allowed.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.ToolTipText = column.ToolTip;
                    table.Columns.Add(dc);
                }
                if (IndicatorWidth > 0)
                    table.RowHeadersWidth = Math.Max(IndicatorWidth, 4);
            }
            finally
            {
                building = false;
            }
            RowsChanged();
            if (row >= 0 && row < table.RowCount && focused != null)
            {
                building = true;
                try
                {
                    foreach (DataGridViewColumn dc in table.Columns)
                        if (dc.Tag == focused)
                            table.CurrentCell = table[dc.Index, row];
                }
                finally
                {
                    building = false;
                }
            }
        }

        internal override void RowsChanged()
        {
            viewInfo = null;
            if (table == null || building || Initializing)
                return;
            int count = Rows.Count + (ShowsNewItemRow ? 1 : 0);
            if (table.RowCount != count)
            {
                building = true;
                try
                {
                    if (count == 0 || table.Columns.Count == 0)
                        table.Rows.Clear();
                    else
                        table.RowCount = count;
                }
                finally
                {
                    building = false;
                }
            }
            table.Invalidate();
        }

        private GridColumn ColumnAt(int index) => index >= 0 && index < table.Columns.Count ? table.Columns[index].Tag as GridColumn : null;

        private int HandleAt(int rowIndex) => rowIndex >= 0 && rowIndex < Rows.Count ? rowIndex : rowIndex == Rows.Count && ShowsNewItemRow ? NewItemRowHandle : InvalidRowHandle;

        private int IndexOf(int rowHandle) => rowHandle == NewItemRowHandle ? (ShowsNewItemRow ? Rows.Count : -1) : rowHandle;

        private void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex >= Rows.Count)
                return;
            object value = GetRowCellValue(e.RowIndex, column);
            if (table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = value is bool b && b;
            else if (table.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                e.Value = PictureEdit.ToImage(value);
            else
                e.Value = GetRowCellDisplayText(e.RowIndex, column);
        }

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0)
                return;
            Type type = FieldType(column.FieldName);
            bool number = type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int) || type == typeof(long) || type == typeof(short);
            var align = new RowCellAlignmentEventArgs(column, column.AppearanceCell.Options.UseTextOptions ? column.AppearanceCell.TextOptions.HAlignment
                : number ? HorzAlignment.Far : HorzAlignment.Near);
            RowCellDefaultAlignment?.Invoke(this, align);
            e.CellStyle.Alignment = align.HorzAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : align.HorzAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            // Only the BackColor and ForeColor that RowStyle and RowCellStyle handlers set reach
            // the cell. Unlike DevExpress, fonts and other appearance settings are ignored.
            if (RowStyle != null)
            {
                var rowStyle = new RowStyleEventArgs(HandleAt(e.RowIndex));
                RowStyle(this, rowStyle);
                if (!rowStyle.Appearance.BackColor.IsEmpty)
                    e.CellStyle.BackColor = rowStyle.Appearance.BackColor;
                if (!rowStyle.Appearance.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = rowStyle.Appearance.ForeColor;
            }
            if (RowCellStyle != null)
            {
                var style = new RowCellStyleEventArgs(HandleAt(e.RowIndex), column);
                RowCellStyle(this, style);
                if (!style.Appearance.BackColor.IsEmpty)
                    e.CellStyle.BackColor = style.Appearance.BackColor;
                if (!style.Appearance.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = style.Appearance.ForeColor;
            }
            // CustomDrawCell is raised while a cell is formatted, not while it is painted, so only
            // the appearance colours and the error icon take effect. The arguments lack the
            // Graphics, Bounds and Handled members that DevExpress handlers use to draw a cell
            // themselves.
            if (CustomDrawCell != null)
            {
                var cell = new GridCellInfo();
                var draw = new RowCellCustomDrawEventArgs(HandleAt(e.RowIndex), column, cell);
                CustomDrawCell(this, draw);
                if (!draw.Appearance.BackColor.IsEmpty)
                    e.CellStyle.BackColor = draw.Appearance.BackColor;
                if (!draw.Appearance.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = draw.Appearance.ForeColor;
                // The error icon that the handler asks for shows on the cell, with its text as the tool tip.
                string error = cell.ViewInfo.ShowErrorIcon ? cell.ViewInfo.ErrorIconText ?? "" : "";
                DataGridViewCell shown = table[e.ColumnIndex, e.RowIndex];
                if (shown.ErrorText != error)
                    shown.ErrorText = error;
            }
        }

        private void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Only the indicator's DisplayText is drawn, right-aligned in the row header. A
            // handler cannot draw the indicator itself as it can in DevExpress.
            if (CustomDrawRowIndicator == null)
                return;
            var args = new RowIndicatorCustomDrawEventArgs(HandleAt(e.RowIndex));
            CustomDrawRowIndicator(this, args);
            if (!string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, table.Font,
                    new Rectangle(e.RowBounds.Left, e.RowBounds.Top, table.RowHeadersWidth, e.RowBounds.Height), table.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) || !CanEdit || column.ReadOnly)
                return;
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
                return;
            int handle = HandleAt(e.RowIndex);
            if (handle == NewItemRowHandle)
                handle = AddNewItem();
            if (IsDataRow(handle))
                SetRowCellValue(handle, column, !(GetRowCellValue(handle, column) is bool b && b));
        }

        private void CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click on any non-check cell opens the editor.
            // OptionsBehavior.EditorShowMode, which DevExpress uses to decide when a click opens
            // it, is ignored.
            if (e.RowIndex >= 0 && !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                ShowEditor(e.RowIndex, e.ColumnIndex, null);
        }

        private void TableKeyPress(object sender, KeyPressEventArgs e)
        {
            if (table.CurrentCell != null && !char.IsControl(e.KeyChar))
            {
                ShowEditor(table.CurrentCell.RowIndex, table.CurrentCell.ColumnIndex, e.KeyChar);
                e.Handled = true;
            }
        }

        private void TableKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled || table.CurrentCell == null)
                return;
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && activeEditor == null)
            {
                ShowEditor(table.CurrentCell.RowIndex, table.CurrentCell.ColumnIndex, null);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && e.Control && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && IsDataRow(FocusedRowHandle))
            {
                DeleteRow(FocusedRowHandle);
                e.Handled = true;
            }
        }

        private void TableMouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            if (e.Button != MouseButtons.Right)
                return;
            var hit = table.HitTest(e.X, e.Y);
            GridViewMenu menu = hit.Type == DataGridViewHitTestType.ColumnHeader ? new GridViewColumnMenu(this, ColumnAt(hit.ColumnIndex)) : new GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, hit.Type == DataGridViewHitTestType.ColumnHeader ? GridMenuType.Column : GridMenuType.Row);
            // The menu is always shown after the event. DevExpress's PopupMenuShowingEventArgs
            // also has Allow, which lets a handler stop the menu, and this stub lacks it.
            PopupMenuShowing?.Invoke(this, args);
            menu.ShowPopup(table, e.Location);
        }

        private int lastRow = -1;
        private GridColumn lastColumn;

        private void CurrentCellChanged(object sender, EventArgs e)
        {
            if (building)
                return;
            CloseEditor(true);
            GridColumn column = table.CurrentCell == null ? null : ColumnAt(table.CurrentCell.ColumnIndex);
            if (column != lastColumn)
            {
                GridColumn prev = lastColumn;
                lastColumn = column;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(column));
            }
            int row = table.CurrentCell?.RowIndex ?? -1;
            // A row left with changes that RowValidating did not see is validated here, and focus goes
            // back to it when it is refused.
            if (lastRow >= 0 && row != lastRow && DirtyRow != null && RowAt(HandleAt(lastRow)) == DirtyRow && !ValidateRowAt(HandleAt(lastRow)))
            {
                int back = lastRow;
                lastRow = -1;
                table.CurrentCell = table[table.CurrentCell?.ColumnIndex ?? 0, back];
                return;
            }
            lastRow = row;
        }

        private void RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (building)
                return;
            if (!CloseEditor(true) || !ValidateFocusedRow())
                e.Cancel = true;
        }

        internal override int FocusedRowHandleCore
        {
            get { return table == null ? base.FocusedRowHandleCore : table.CurrentCell == null ? InvalidRowHandle : HandleAt(table.CurrentCell.RowIndex); }
            set
            {
                if (table != null && value != FocusedRowHandleCore && !UpdateCurrentRow())
                    return;
                base.FocusedRowHandleCore = value;
                int index = IndexOf(value);
                if (table != null && index >= 0 && index < table.RowCount && table.Columns.Count > 0)
                    table.CurrentCell = table[table.CurrentCell?.ColumnIndex ?? FirstVisibleColumn(), index];
            }
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < table.Columns.Count; i++)
                if (table.Columns[i].Visible)
                    return i;
            return 0;
        }

        internal override GridColumn FocusedColumnCore
        {
            get { return table == null ? base.FocusedColumnCore : table.CurrentCell == null ? null : ColumnAt(table.CurrentCell.ColumnIndex); }
            set
            {
                base.FocusedColumnCore = value;
                if (table == null || value == null)
                    return;
                for (int i = 0; i < table.Columns.Count; i++)
                    if (table.Columns[i].Tag == value && table.RowCount > 0)
                        table.CurrentCell = table[i, table.CurrentCell?.RowIndex ?? 0];
            }
        }

        // Opens the column's repository editor over a cell.
        private void ShowEditor(int rowIndex, int columnIndex, char? typed)
        {
            GridColumn column = ColumnAt(columnIndex);
            if (column == null || !CanEdit || column.ReadOnly || activeEditor != null)
                return;
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
                return;
            int handle = HandleAt(rowIndex);
            object value = IsDataRow(handle) ? GetRowCellValue(handle, column) : null;
            RepositoryItem item = column.ColumnEdit ?? (FieldType(column.FieldName) == typeof(DateTime) ? new RepositoryItemDateEdit() : (RepositoryItem)new RepositoryItemTextEdit());
            var custom = new CustomRowCellEditEventArgs(handle, column, value, item);
            CustomRowCellEditForEditing?.Invoke(this, custom);
            item = custom.RepositoryItem ?? item;
            BaseEdit editor = item.CreateEditor();
            editor.Assign(item.Copy());
            editor.EditValue = value == DBNull.Value ? null : value;
            editor.Bounds = table.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            editor.KeyDown += EditorKeyDown;
            editor.Inner.LostFocus += (s, e) => table.BeginInvoke(new Action(() =>
            {
                if (activeEditor == editor && !editor.ContainsFocus && !editor.IsPopupOpen)
                    CloseEditor(true);
            }));
            editingColumn = column;
            editingRow = rowIndex;
            activeEditor = editor;
            GridControl.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            if (typed.HasValue && editor.Inner is TextBoxBase box && !box.ReadOnly)
            {
                box.Text = typed.Value.ToString();
                box.SelectionStart = box.Text.Length;
            }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts with Ctrl or Alt are the grid's keys, not text typed into the editor.
            if (e.Control || e.Alt)
            {
                GridControl.RaiseProcessGridKey(e);
                if (e.Handled)
                    return;
            }
            // Enter, like Tab, posts the value and moves to the next column, wrapping to the first
            // column of the next row. In DevExpress, Enter only closes the editor unless
            // OptionsNavigation.EnterMoveNextColumn is set. FocusLeaveOnTab is ignored here, while
            // in DevExpress it makes Tab move focus out of the grid.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (CloseEditor(true) && table.CurrentCell != null)
                {
                    int col = table.CurrentCell.ColumnIndex + 1;
                    int row = table.CurrentCell.RowIndex;
                    if (col >= table.Columns.Count)
                    {
                        col = 0;
                        row = Math.Min(row + 1, table.RowCount - 1);
                    }
                    if (table.RowCount > 0 && table.Columns.Count > 0)
                        table.CurrentCell = table[col, row];
                    table.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseEditor(false);
                table.Focus();
            }
        }

        // Closes the active editor, writing its value to the cell when asked; false when the value is refused.
        private bool CloseEditor(bool post)
        {
            BaseEdit editor = activeEditor;
            if (editor == null)
                return true;
            if (post)
            {
                int handle = HandleAt(editingRow);
                object old = IsDataRow(handle) ? GetRowCellValue(handle, editingColumn) : null;
                object value = editor.EditValue;
                bool changed = !Equals(old == DBNull.Value ? null : old, value);
                if (changed)
                {
                    var validating = new BaseContainerValidateEditorEventArgs(value);
                    ValidatingEditor?.Invoke(this, validating);
                    if (!validating.Valid)
                    {
                        var ex = new InvalidValueExceptionEventArgs(validating.ErrorText ?? "Invalid value");
                        InvalidValueException?.Invoke(this, ex);
                        if (ex.ExceptionMode == ExceptionMode.DisplayError)
                            MessageBox.Show(ex.ErrorText, ex.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (ex.ExceptionMode != ExceptionMode.Ignore)
                            return false;
                    }
                    activeEditor = null;
                    if (handle == NewItemRowHandle)
                        handle = AddNewItem();
                    if (IsDataRow(handle))
                        SetRowCellValue(handle, editingColumn, validating.Value);
                }
            }
            activeEditor = null;
            GridControl.Controls.Remove(editor);
            editor.Dispose();
            return true;
        }

        public bool UpdateCurrentRow() => CloseEditor(true) && ValidateFocusedRow();

        // Writes the active editor's value to its cell and closes it.
        public void CloseEditor() => CloseEditor(true);

        public void DeleteSelectedRows()
        {
            CloseEditor(false);
            var handles = table == null ? new List<int> { FocusedRowHandle }
                : table.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().ToList();
            if (handles.Count == 0)
                handles.Add(FocusedRowHandle);
            var rows = handles.Where(IsDataRow).Select(RowAt).ToList();
            foreach (object row in rows)
                DeleteRow(Rows.IndexOf(row));
        }

        public void BestFitColumns() => BestFitColumns(false);

        public void BestFitColumns(bool applyAutoWidth)
        {
            table?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        internal override void BestFit(GridColumn column)
        {
            if (table == null)
                return;
            for (int i = 0; i < table.Columns.Count; i++)
                if (table.Columns[i].Tag == column)
                    table.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            int index = IndexOf(rowHandle);
            if (table == null || index < 0 || index >= table.RowCount)
                return;
            for (int i = 0; i < table.Columns.Count; i++)
                if (table.Columns[i].Tag == column)
                    table.InvalidateCell(i, index);
        }

        // Shows an error on the focused cell of a column.
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (table?.CurrentCell == null)
                return;
            int row = table.CurrentCell.RowIndex;
            for (int i = 0; i < table.Columns.Count; i++)
                if (table.Columns[i].Tag == column || column == null && i == table.CurrentCell.ColumnIndex)
                    table[i, row].ErrorText = errorText ?? "";
        }

        public void ClearColumnErrors()
        {
            if (table?.CurrentCell == null)
                return;
            foreach (DataGridViewCell cell in table.Rows[table.CurrentCell.RowIndex].Cells)
                cell.ErrorText = "";
        }

        public void Focus() => table?.Focus();

        public EditorShowMode GetShowEditorMode() => OptionsBehavior.EditorShowMode;

        public object GetViewInfo() => viewInfo ?? (viewInfo = new GridViewInfo(this));

        public void PopulateViewColumns() => PopulateColumns();

        public void ExportToXlsx(string filePath) => GridControl?.ExportToXlsx(filePath);

        public new GridHitInfo CalcHitInfo(Point pt) => (GridHitInfo)CalcHitInfoCore(pt);

        internal override object CalcHitInfoCore(Point pt)
        {
            if (table == null)
                return new GridHitInfo(GridHitTest.None, InvalidRowHandle, null, null);
            var hit = table.HitTest(pt.X, pt.Y);
            int handle = hit.RowIndex >= 0 ? HandleAt(hit.RowIndex) : InvalidRowHandle;
            GridHitTest kind = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell
                : hit.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator
                : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : GridHitTest.None;
            GridRowInfo row = hit.RowIndex >= 0 ? ((GridViewInfo)GetViewInfo()).RowsInfo.GetInfoByHandle(handle) : null;
            return new GridHitInfo(kind, handle, hit.ColumnIndex >= 0 ? ColumnAt(hit.ColumnIndex) : null, row);
        }

        // Filters the rows by the text typed into a search box.
        internal void ApplyFindFilter(string text)
        {
            FindText = text ?? "";
            RefreshRows();
        }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, object cellValue, RepositoryItem item)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            RepositoryItem = item;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        internal InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridViewMenu menu, GridMenuType menuType)
        {
            Menu = menu;
            MenuType = menuType;
        }

        public GridViewMenu Menu { get; }
        public GridMenuType MenuType { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    public class CancelPrintRowEventArgs : EventArgs
    {
    }
}
