using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// The user's date format (setting 100014) on a report grid's date column, as
        /// GetUserDateFormatForGrid sets it on an editable date cell.
        /// </summary>
        public void GetUserDateFormatForGrid(GridColumn column)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
            {
                column.DisplayFormat.FormatType = FormatType.DateTime;
                column.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
            }
        }

        /// <summary>
        /// The user's decimal places (setting 100017) on a report grid's amount column.
        /// </summary>
        public void GetUserSetDecimalRoundOffValueForGrid(GridColumn column)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).Status)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
            }
        }
    }
}
