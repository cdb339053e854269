/*
 * Lists, creates and deletes the report types of one report. Every request goes through Header,
 * which puts the report name in TransType and the report type in VSeries. Loading the list sends
 * action "102" with an empty report type, a save sends "101" with the new type plus a
 * ReportTypeDetails entry, and a delete sends "104" with the type taken from the grid. After every
 * save or delete, LoadReportTypes refills the grid and empties both input boxes, so the grid
 * always shows what the controller last returned.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The report types (saved layouts) of a report: lists them, creates one under the sub report
    /// type in use, with an optional password, and deletes one.
    /// </summary>
    public partial class FrmCreateReportType : XtraForm
    {
        ReportController objRC = new ReportController();

        /// <summary>
        /// Both values are fixed for the life of the form. The report name goes into every header,
        /// while the sub report type goes only into the rows this form saves.
        /// </summary>
        string strReportName;
        string strSubReportType;

        public FrmCreateReportType(string ReportName, string SubReportType)
        {
            InitializeComponent();
            strReportName = ReportName;
            strSubReportType = SubReportType;
        }

        private void FrmCreateReportType_Load(object sender, EventArgs e)
        {
            LoadReportTypes();
        }

        /// <summary>
        /// The header entity is serialized on its own, so the value under the "Header" key is a
        /// JSON string rather than a nested object. Callers add further keys to the returned
        /// object.
        /// </summary>
        private JObject Header(string Action, string ReportType)
        {
            GeneralHeaderEntity HeaderInfo = new GeneralHeaderEntity();
            HeaderInfo.Action = Action;
            HeaderInfo.TransType = strReportName;
            HeaderInfo.VSeries = ReportType;
            HeaderInfo.UserId = FrmLogin.LogInUserId;
            JObject jo = new JObject();
            jo.Add("Header", JsonConvert.SerializeObject(HeaderInfo));
            return jo;
        }

        private void LoadReportTypes()
        {
            // A null result, or one with no tables, leaves the grid with no data source instead of
            // throwing.
            DataSet ds = objRC.RetriveReportTypeDetailsData(Header("102", string.Empty));
            gridReportTypes.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // Password is a column of the returned table but is never shown. The check keeps this
            // working when the result has no such column.
            if (gvReportTypes.Columns["Password"] != null)
                gvReportTypes.Columns["Password"].Visible = false;
            txtReportType.Text = string.Empty;
            txtPassword.Text = string.Empty;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Whitespace-only names are rejected. The saved name is trimmed, but the
                    // password is stored exactly as typed.
                    if (string.IsNullOrWhiteSpace(txtReportType.Text))
                    {
                        XtraMessageBox.Show("Please Enter Report Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtReportType.Focus();
                        return;
                    }
                    C10001_ReportTypeDetailsEntity objRTD = new C10001_ReportTypeDetailsEntity();
                    objRTD.ReportName = strReportName;
                    objRTD.ReportType = txtReportType.Text.Trim();
                    objRTD.UserId = FrmLogin.LogInUserId;
                    objRTD.Password = txtPassword.Text;
                    objRTD.SubReportType = strSubReportType;
                    JObject jo = Header("101", objRTD.ReportType);
                    jo.Add("ReportTypeDetails", JsonConvert.SerializeObject(objRTD));
                    // Only the exact reply "Faild" counts as a failure; any other reply is
                    // reported as a successful save.
                    if (objRC.insertReportTypeDetailsData(jo) == "Faild")
                    {
                        XtraMessageBox.Show("Report Type not saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadReportTypes();
                    break;
                case "Delete":
                    // The report type comes from the focused grid row. With no row focused,
                    // Convert.ToString gives an empty string and the user is asked to select one.
                    string ReportType = Convert.ToString(gvReportTypes.GetFocusedRowCellValue("ReportType"));
                    if (string.IsNullOrEmpty(ReportType))
                    {
                        XtraMessageBox.Show("Please Select Report Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to Delete " + ReportType + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The list is reloaded whatever the delete call returns.
                        objRC.insertReportTypeDetailsData(Header("104", ReportType));
                        LoadReportTypes();
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
