/*
 * Routes the error lookups of two data controller types through a MyGridView, and registers that
 * view with a grid under MyGridView.ViewNameValue. Each GetErrorInfo override first takes the base
 * ErrorInfo. It then passes that result to the view to fill, either for the whole row or for one
 * cell named by its column. The caller gets back the same ErrorInfo instance.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace BRAROLIO
{
    public class MyGridDataController : GridDataController {
        /// <summary>
        /// The view receives every error lookup; it is set once at construction and never replaced.
        /// </summary>
        private readonly MyGridView _view;
        public MyGridDataController(MyGridView view) {
            this._view = view;
        }
        public override ErrorInfo GetErrorInfo(int controllerRow) {
            ErrorInfo result = base.GetErrorInfo(controllerRow);
            this._view.FillRowError(controllerRow, result);
            return result;
        }
        public override ErrorInfo GetErrorInfo(int controllerRow, int column) {
            ErrorInfo result = base.GetErrorInfo(controllerRow, column);
            // An out-of-range column index returns the base result without asking the view, so
            // Columns[column] is read only for a valid index.
            if(column < 0 || column >= Columns.Count) return result;
            var sourceColumn = Columns[column];
           
           
            this._view.FillRowColumnError(controllerRow, sourceColumn.Name, result);
            return result;
        }
    }
    /// <summary>
    /// Same error routing as MyGridDataController, built on CurrencyDataController instead of
    /// GridDataController.
    /// </summary>
    public class MyCurrencyDataController : CurrencyDataController {
        private readonly MyGridView _view;
        public MyCurrencyDataController(MyGridView view) {
            this._view = view;
        }
        public override ErrorInfo GetErrorInfo(int controllerRow) {
            ErrorInfo result = base.GetErrorInfo(controllerRow);
            this._view.FillRowError(controllerRow, result);
            return result;
        }
        public override ErrorInfo GetErrorInfo(int controllerRow, int column) {
            ErrorInfo result = base.GetErrorInfo(controllerRow, column);
            if(column < 0 || column >= Columns.Count) return result;
            var sourceColumn = Columns[column];
            this._view.FillRowColumnError(controllerRow, sourceColumn.Name, result);
            return result;
        }
    }

    /// <summary>
    /// Creates a MyGridView for the grid it is registered with, reports that view as not internal,
    /// and names it by MyGridView.ViewNameValue.
    /// </summary>
    public class MyGridInfoRegistrator : GridInfoRegistrator {
        public override BaseView CreateView(GridControl grid) {
            return new MyGridView(grid);
        }
        public override bool IsInternalView {
            get {
                return false;
            }
        }
        public override string ViewName {
            get { return MyGridView.ViewNameValue; }
        }
    }

}
