using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    /// <summary>
    /// The grid view that MyGridControl registers: its data controllers ask it for the errors of a
    /// row and of a cell, which it takes from the bound DataRow.
    /// </summary>
    public class MyGridView : GridView
    {
        public const string ViewNameValue = "MyGridView";

        public MyGridView() : this(null)
        {
        }

        public MyGridView(GridControl grid) : base(grid)
        {
        }

        protected override string ViewName
        {
            get { return ViewNameValue; }
        }

        protected override BaseGridController CreateDataController()
        {
            if (RequireSynchronization != SynchronizationMode.None)
                return new MyCurrencyDataController(this);
            return new MyGridDataController(this);
        }

        public void FillRowError(int controllerRow, ErrorInfo info)
        {
            DataRow row = GetDataRow(GetRowHandle(controllerRow));
            if (row != null && row.HasErrors && string.IsNullOrEmpty(info.ErrorText))
                info.ErrorText = row.RowError;
        }

        public void FillRowColumnError(int controllerRow, string column, ErrorInfo info)
        {
            DataRow row = GetDataRow(GetRowHandle(controllerRow));
            if (row != null && row.Table.Columns.Contains(column) && string.IsNullOrEmpty(info.ErrorText))
                info.ErrorText = row.GetColumnError(column);
        }
    }
}
