using System;
using DevExpress.Export;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmReportViewer
    {
        /// <summary>
        /// A new master type (report 310001's first lookup) is a new report: the rows and columns
        /// of the one shown before are taken off the grid, as a failed password check does.
        /// </summary>
        private void lueReportType_EditValueChanged(object sender, EventArgs e)
        {
            if (gridReport.DataSource != null)
            {
                gvReport.Columns.Clear();
                gridReport.DataSource = null;
            }
        }

        private void lueReportType_Leave(object sender, EventArgs e)
        {
            string Value = Convert.ToString(((LookUpEdit)sender).EditValue);
            if (Value != string.Empty && Value != "-1" && Value != "0")
                btnView.Focus();
        }

        /// <summary>
        /// The NPA sub report type, which the report data is asked by, follows the NPA report
        /// type chosen; both lists hold the same groupings.
        /// </summary>
        private void LUENPAReportType_EditValueChanged(object sender, EventArgs e)
        {
            lueSubReportType.EditValue = lueSubReportType.Properties.GetKeyValueByDisplayText(Convert.ToString(lueReportType.EditValue));
        }

        /// <summary>
        /// The log book's Transaction Type tab lists the master screens (menu type 1) while View
        /// Master Data is ticked, and the transaction screens (menu type 2) otherwise.
        /// </summary>
        private void chkViewMasterData_CheckedChanged(object sender, EventArgs e)
        {
            objRC.ReportTreeViewFillTransType(lstCTreeview[1], 0, ReportName, chkMainOption1.Checked ? 1 : 2);
        }

        /// <summary>
        /// The sheet opens with the lines of the printed report header: company, address, report
        /// type and the criteria shown.
        /// </summary>
        private void options_CustomizeSheetHeader(ContextEventArgs e)
        {
            e.ExportContext.AddRow(new[] { new CellObject() { Value = FrmLogin.CName } });
            if (lstAD.Count > 0)
                e.ExportContext.AddRow(new[] { new CellObject() { Value = lstAD[0].Address1 + "," + lstAD[0].Address2 } });
            e.ExportContext.AddRow(new[] { new CellObject() { Value = lblHeader.Text + " " + lueReportType.Text } });
            for (int i = 0; i < lableNames.Count && i < lableValues.Count; i++)
                e.ExportContext.AddRow(new[] { new CellObject() { Value = lableNames[i] + " : " + lableValues[i] } });
            e.ExportContext.AddRow();
        }

        /// <summary>
        /// Dates keep the user's date format (setting 100014), as the date editors show them.
        /// </summary>
        private void Options_CustomizeCell(CustomizeCellEventArgs e)
        {
            if (e.Value is DateTime && FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
            {
                e.Formatting.NumberFormat = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
                e.Handled = true;
            }
        }
    }
}
