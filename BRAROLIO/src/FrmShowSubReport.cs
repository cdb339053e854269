/*
 * The constructor stores the parent report's filters and writes the date range and the filled-in
 * filter labels into the top label. Load calls GetSubReportData, binds the table it returns,
 * translates the column captions when asked, fits the columns and shows the row count.
 * GetSubReportData chooses the data source from strReportType and also sets the window title,
 * which Export then offers as the file name. FindNode and NodeName look nodes up in the shared
 * FrmMainForm.lstMDEnt list. An exception anywhere in Load, including a month text that fails to
 * parse, is shown in a message box and the form stays open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The drill-down window of FrmReportViewer. It shows what stands behind the clicked cell of
    /// the report ReportKey, with the same filters: a month of the ledger ("Month"), the EMIs of a
    /// loan account ("OUSRP"), or the ledger of an account or of an account group (the other
    /// types; a group gives the balances of the accounts below it).
    /// </summary>
    public partial class FrmShowSubReport : XtraForm
    {
        ReportController objRC = new ReportController();
        TransactionController objTC = new TransactionController();
        Translator objTranslator = new Translator();

        string strNodeID;
        string strReportType;
        string strReportKey;
        string strRType;
        DateTime dtFromDate;
        DateTime dtToDate;
        List<TreeView> lstCTreeview;
        List<CheckBox> lstCCheck;
        List<LookUpEdit> lstlUE;
        List<CheckEdit> lstMainOptCheck;
        string strFinancialYear;
        bool IsLanguage;

        public FrmShowSubReport(string NodeID, string ReportType, string ReportKey, string rType, DateTime FromDate, DateTime ToDate, List<TreeView> lstTreeview, List<CheckBox> lstCheck,
            List<LookUpEdit> lstLUE, List<CheckEdit> lstOptCheck, string FinancialYear, bool Language, List<string> lableNames, List<string> lableValues)
        {
            InitializeComponent();
            strNodeID = NodeID;
            strReportType = ReportType;
            strReportKey = ReportKey;
            strRType = rType;
            dtFromDate = FromDate;
            dtToDate = ToDate;
            lstCTreeview = lstTreeview;
            lstCCheck = lstCheck;
            lstlUE = lstLUE;
            lstMainOptCheck = lstOptCheck;
            strFinancialYear = FinancialYear;
            IsLanguage = Language;

            StringBuilder sbFilters = new StringBuilder();
            // Names and values are paired by index, and the loop stops at the end of the shorter
            // list. A null list adds nothing, and a pair with an empty value is skipped. For
            // example, names [Branch, Type] with values ["Main", ""] add only "Branch : Main    ".
            for (int i = 0; lableNames != null && lableValues != null && i < lableNames.Count && i < lableValues.Count; i++)
            {
                if (!string.IsNullOrEmpty(lableValues[i]))
                    sbFilters.Append(lableNames[i] + " : " + lableValues[i] + "    ");
            }
            lblFilters.Text = FromDate.ToString("dd-MM-yyyy") + " To " + ToDate.ToString("dd-MM-yyyy") + "    " + sbFilters.ToString();
        }

        private void FrmShowSubReport_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dtReport = GetSubReportData();
                gridSubReport.DataSource = dtReport;
                // Captions are translated only when the language flag is set and
                // FrmMainForm.lstFCDEnt holds an entry with Id 100011. That entry's DefaultValue
                // is used as the language code.
                if (IsLanguage && FrmMainForm.lstFCDEnt != null && FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011) != null)
                {
                    string languageCode = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue;
                    foreach (GridColumn col in gvSubReport.Columns)
                        col.Caption = objTranslator.Translate(col.Caption, languageCode);
                }
                gvSubReport.BestFitColumns();
                lblRecords.Text = "Records : " + gvSubReport.RowCount;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private DataTable GetSubReportData()
        {
            DataSet dsReport = new DataSet();
            // Only the first tree and the first check box are read. With no tree the branch value
            // is "-1", and with no check box IsBranch is true.
            string strBranch = lstCTreeview != null && lstCTreeview.Count > 0 ? objRC.TreeViewNodesCheckedValues(lstCTreeview[0]) : "-1";
            bool IsBranch = lstCCheck != null && lstCCheck.Count > 0 ? lstCCheck[0].Checked : true;
            if (strReportType == "Month")
            {
                // The month cell reads as "January 2024"; the ledger of that month is shown in
                // detail, within the dates of the report.
                DateTime dtMonth = DateTime.ParseExact(strNodeID.Trim(), "MMMM yyyy", CultureInfo.InvariantCulture);
                // The month is clipped to the report's own range. For a report from 15-01-2024 to
                // 10-03-2024 and the cell "March 2024", the start is 01-03-2024 and the end is
                // 10-03-2024, the earlier of 31-03-2024 and the report's end date. The month name
                // is parsed with the invariant culture, so it must be in English.
                DateTime dtStart = dtMonth > dtFromDate ? dtMonth : dtFromDate;
                DateTime dtEnd = dtMonth.AddMonths(1).AddDays(-1) < dtToDate ? dtMonth.AddMonths(1).AddDays(-1) : dtToDate;
                this.Text = strRType + " - " + strNodeID;
                // The same report is run again over the clipped range, with the last two arguments
                // empty.
                dsReport = objRC.GetReportData(strReportKey, dtStart, dtEnd, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, strFinancialYear, string.Empty, string.Empty);
            }
            else if (strReportType == "OUSRP")
            {
                // The EMI schedule of the loan account whose pending or paid EMIs were clicked.
                DataTable dtEMIdetails = new DataTable();
                // GetEMIDetails fills the table it is given. The title uses NodeName, which falls
                // back to the raw id when no node matches.
                objTC.GetEMIDetails(strNodeID, dtEMIdetails);
                this.Text = "EMI Details - " + NodeName(strNodeID);
                return dtEMIdetails;
            }
            else
            {
                MasterDetailEntity objNode = FindNode(strNodeID);
                // With no matching node an empty grid is shown and the title stays "Sub Report".
                if (objNode == null)
                    return new DataTable();
                // The title prefix depends on the first letter of the report type: "R" gives
                // Receipts, "P" gives Payments, and anything else gives no prefix.
                this.Text = (strReportType.StartsWith("R") ? "Receipts - " : strReportType.StartsWith("P") ? "Payments - " : "") + objNode.Name;
                // A group node gets the checked branches and the flag. An account gets "-1" as its
                // branch when IsBranch is set, and otherwise the checked branches.
                if (objNode.NodeType)
                    dsReport = objRC.RetriveAccountGroupLedgerReport(dtFromDate, dtToDate, objNode.NodeID.ToString(), strBranch, IsBranch);
                else
                    dsReport = objRC.RetriveLedgerReport(dtFromDate, dtToDate, objNode.NodeID.ToString(), IsBranch ? "-1" : strBranch, IsBranch, "-1", true, "-1", true, false, string.Empty);
            }
            // Only the last table of the set is shown. A null or empty set gives an empty table.
            return dsReport != null && dsReport.Tables.Count > 0 ? dsReport.Tables[dsReport.Tables.Count - 1] : new DataTable();
        }

        // The node is passed by its id, or by its name where the report cell held the name.
        private MasterDetailEntity FindNode(string Node)
        {
            if (FrmMainForm.lstMDEnt == null || string.IsNullOrEmpty(Node))
                return null;
            int NodeID;
            // Any text that parses as a number is looked up by NodeID, so a node whose name is all
            // digits is never found by name. "012" matches NodeID 12. In both lookups the first
            // match wins.
            if (int.TryParse(Node, out NodeID))
                return FrmMainForm.lstMDEnt.Find(p => p.NodeID == NodeID);
            return FrmMainForm.lstMDEnt.Find(p => p.Name == Node.Trim());
        }

        private string NodeName(string Node)
        {
            MasterDetailEntity objNode = FindNode(Node);
            return objNode == null ? Node : objNode.Name;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Export":
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Excel Files|*.xlsx";
                    // The title set by GetSubReportData becomes the suggested file name.
                    sfd.FileName = this.Text;
                    if (sfd.ShowDialog() == DialogResult.OK)
                        gvSubReport.ExportToXlsx(sfd.FileName);
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
