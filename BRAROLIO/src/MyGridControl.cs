/*
 * Registers MyGridInfoRegistrator after the base views, so this grid control can also create
 * MyGridView instances.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;

namespace BRAROLIO {
    public class MyGridControl : GridControl {
        protected override void RegisterAvailableViewsCore(InfoCollection collection){
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new MyGridInfoRegistrator());
        }
    }
}
