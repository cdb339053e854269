/*
 * Edits how one report's columns and heading options are renamed, translated and hidden. The
 * constructor builds three DataTables: distinct report types for the lookup, one row per column of
 * the report's grid view with its stored rename and hide state, and one row per heading label name
 * with its print-option rename and hide state. Save commits any pending cell edits and has
 * ReportController turn the two grids into rename, hide, translation and print-option lists. It
 * then sends them in one JSON object and, on success, replaces the matching entries in the lists
 * that were passed in.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The settings of a report for the user and a report type: each column can be renamed,
    /// translated or hidden, and each filter printed in the heading renamed or hidden. IsStates
    /// is true once saved; the report's lists then hold the new settings.
    /// </summary>
    public partial class FrmReportConfiguration : XtraForm
    {
        ReportController objRC = new ReportController();

        /// <summary>
        /// When the arguments are non-null these are the caller's lists, so the replacement made on
        /// save reaches the caller. Null arguments are swapped for new lists used only by this
        /// form.
        /// </summary>
        List<ComponentHideStatusDetailEntity> lstHideDetails;
        List<ReportPrintOptionDetailEntity> lstRPP;
        List<ComponentRenameDetailEntity> lstRenameDetails;
        string strReportName;

        /// <summary>
        /// Becomes true only after a successful save; Close leaves it unchanged.
        /// </summary>
        public bool IsStates { get; set; }

        public FrmReportConfiguration(List<ComponentHideStatusDetailEntity> lstHide, List<ReportPrintOptionDetailEntity> lstPrintOptions, List<string> lableNames, GridControl gridReport, GridView gvReport,
            string reportType, string ReportName, List<ComponentRenameDetailEntity> lstRename, List<C10001_ReportTypeDetailsEntity> lstReportTypes)
        {
            InitializeComponent();
            lstHideDetails = lstHide ?? new List<ComponentHideStatusDetailEntity>();
            lstRPP = lstPrintOptions ?? new List<ReportPrintOptionDetailEntity>();
            lstRenameDetails = lstRename ?? new List<ComponentRenameDetailEntity>();
            strReportName = ReportName;

            // Report types are kept unique by checking the table before each add. Single quotes
            // are doubled because the value sits inside a DataTable filter literal, so "Day's
            // Sales" is looked up as 'Day''s Sales'.
            DataTable dtTypes = new DataTable();
            dtTypes.Columns.Add("ReportType", typeof(string));
            if (lstReportTypes != null)
            {
                foreach (C10001_ReportTypeDetailsEntity objRT in lstReportTypes)
                {
                    if (!string.IsNullOrEmpty(objRT.ReportType) && dtTypes.Select("ReportType = '" + objRT.ReportType.Replace("'", "''") + "'").Length == 0)
                        dtTypes.Rows.Add(objRT.ReportType);
                }
            }
            // The incoming type is added if the list lacks it, so the EditValue set below has a
            // row to show.
            if (!string.IsNullOrEmpty(reportType) && dtTypes.Select("ReportType = '" + reportType.Replace("'", "''") + "'").Length == 0)
                dtTypes.Rows.Add(reportType);
            lueReportType.Properties.DisplayMember = "ReportType";
            lueReportType.Properties.ValueMember = "ReportType";
            lueReportType.Properties.DataSource = dtTypes;
            lueReportType.EditValue = reportType;

            // CtrlId and CtrlN both start as the column's FieldName. RN starts as the stored
            // rename or empty, TT always starts empty, and SD always starts false.
            DataTable dtColumns = new DataTable();
            dtColumns.Columns.Add("CtrlId", typeof(string));
            dtColumns.Columns.Add("CtrlN", typeof(string));
            dtColumns.Columns.Add("PrsntName", typeof(string));
            dtColumns.Columns.Add("RN", typeof(string));
            dtColumns.Columns.Add("TT", typeof(string));
            dtColumns.Columns.Add("Hide", typeof(bool));
            dtColumns.Columns.Add("SD", typeof(bool));
            foreach (GridColumn col in gvReport.Columns)
            {
                // Rename and hide entries are matched with the report name as TransType and the
                // report type as BodyName. Hide is true only if a matching entry has HideStatus
                // set.
                ComponentRenameDetailEntity objRename = lstRenameDetails.Find(p => p.TransType == ReportName && p.BodyName == reportType && p.ComponentId == col.FieldName);
                dtColumns.Rows.Add(col.FieldName, col.FieldName, col.Caption, objRename == null ? string.Empty : objRename.ComponentRename, string.Empty,
                    lstHideDetails.Exists(p => p.TransType == ReportName && p.BodyName == reportType && p.ComponentId == col.FieldName && p.HideStatus), false);
            }
            gridColumns.DataSource = dtColumns;
            // The user can edit only RN, TT, Hide and SD, because the identifying columns are
            // hidden or read-only.
            gvColumns.Columns["CtrlId"].Visible = false;
            gvColumns.Columns["CtrlN"].Caption = "Column";
            gvColumns.Columns["CtrlN"].OptionsColumn.ReadOnly = true;
            gvColumns.Columns["PrsntName"].Caption = "Present Name";
            gvColumns.Columns["PrsntName"].OptionsColumn.ReadOnly = true;
            gvColumns.Columns["RN"].Caption = "Rename";
            gvColumns.Columns["TT"].Caption = "Translate Text";
            gvColumns.Columns["SD"].Caption = "Default Name";

            DataTable dtOptions = new DataTable();
            dtOptions.Columns.Add("BN", typeof(string));
            dtOptions.Columns.Add("RN", typeof(string));
            dtOptions.Columns.Add("Hide", typeof(bool));
            if (lableNames != null)
            {
                foreach (string Name in lableNames)
                {
                    // Print options are matched on their own ReportName and ReportType fields.
                    // Without a match a row starts with an empty rename and is not hidden.
                    ReportPrintOptionDetailEntity objRP = lstRPP.Find(p => p.ReportName == ReportName && p.ReportType == reportType && p.ComponentId == Name);
                    dtOptions.Rows.Add(Name, objRP == null ? string.Empty : objRP.Rename, objRP != null && objRP.HideStatus);
                }
            }
            gridOptions.DataSource = dtOptions;
            gvOptions.Columns["BN"].Caption = "Option";
            gvOptions.Columns["BN"].OptionsColumn.ReadOnly = true;
            gvOptions.Columns["RN"].Caption = "Rename";
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // A value still in an open cell editor is not yet in the DataTable. Closing
                    // the editor and updating the row posts it, so the last edit is not left out
                    // of the saved lists.
                    gvColumns.CloseEditor();
                    gvColumns.UpdateCurrentRow();
                    gvOptions.CloseEditor();
                    gvOptions.UpdateCurrentRow();
                    // Convert.ToString turns a null EditValue into an empty string, which the next
                    // check refuses.
                    string reportType = Convert.ToString(lueReportType.EditValue);
                    if (string.IsNullOrEmpty(reportType))
                    {
                        XtraMessageBox.Show("Please Select Report Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    List<ComponentRenameDetailEntity> lstNewRename = new List<ComponentRenameDetailEntity>();
                    List<ComponentHideStatusDetailEntity> lstNewHide = new List<ComponentHideStatusDetailEntity>();
                    List<TranslateTextDetailsEntity> lstNewTT = new List<TranslateTextDetailsEntity>();
                    List<ReportPrintOptionDetailEntity> lstNewRPP = new List<ReportPrintOptionDetailEntity>();
                    // The four new lists are filled through ref by the controller from the grids'
                    // rows for the selected type and report.
                    objRC.SaveReportConfiguration(gridColumns, gvColumns, reportType, strReportName, ref lstNewRename, ref lstNewHide, ref lstNewTT);
                    objRC.SaveReportConfigurationForTab(gridOptions, gvOptions, reportType, strReportName, ref lstNewRPP);

                    GeneralHeaderEntity HeaderInfo = new GeneralHeaderEntity();
                    HeaderInfo.Action = "101";
                    HeaderInfo.TransType = strReportName;
                    HeaderInfo.VSeries = reportType;
                    HeaderInfo.UserId = FrmLogin.LogInUserId;
                    // Each part is added as a JSON string, not as a nested object, so the payload
                    // holds serialized text under each key.
                    JObject jo = new JObject();
                    jo.Add("Header", JsonConvert.SerializeObject(HeaderInfo));
                    jo.Add("ComponentRenameDetails", JsonConvert.SerializeObject(lstNewRename));
                    jo.Add("ComponentHideStatusDetails", JsonConvert.SerializeObject(lstNewHide));
                    jo.Add("ReportPrintOptionDetails", JsonConvert.SerializeObject(lstNewRPP));
                    jo.Add("TranslateTextDetails", JsonConvert.SerializeObject(lstNewTT));
                    // Only the exact result "Faild" is treated as failure; any other result
                    // continues as a success.
                    if (objRC.InsertReportConfiguration(jo) == "Faild")
                    {
                        XtraMessageBox.Show("Configuration not saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Entries are replaced for the type selected now. If the grids were loaded for
                    // type A and the user picks B, the new settings are stored under B and the
                    // entries for A are left as they are.
                    lstRenameDetails.RemoveAll(p => p.TransType == strReportName && p.BodyName == reportType);
                    lstRenameDetails.AddRange(lstNewRename);
                    lstHideDetails.RemoveAll(p => p.TransType == strReportName && p.BodyName == reportType);
                    lstHideDetails.AddRange(lstNewHide);
                    lstRPP.RemoveAll(p => p.ReportName == strReportName && p.ReportType == reportType);
                    lstRPP.AddRange(lstNewRPP);
                    IsStates = true;
                    XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
