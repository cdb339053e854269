/*
 * Logs a user into one company's database and records the result in static session fields that
 * other screens read. When the form is shown, the services are pointed at the configured main
 * database and its company list fills the lookup. On login the services are switched to the chosen
 * company's database, which is brought up to the current release before the credentials are
 * checked. A successful check copies the user and company details into the static fields and
 * closes the form with OK. UseDataBase has to run before each ConnectionController.Get call that
 * should reach a different database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Services;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Login and company selection. Its static fields hold the session that every screen reads.
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        /// <summary>
        /// These stay empty, or at their defaults for the dates, until btnLogin_Click succeeds and
        /// sets them together. A failed or cancelled login returns before any assignment, so values
        /// from an earlier login are kept.
        /// </summary>
        public static string LogInUserId = string.Empty;
        public static string LogInUserName = string.Empty;
        public static string LogInRoleId = string.Empty;
        public static string CompanyId = string.Empty;
        public static string CName = string.Empty;
        public static string ComCurrency = string.Empty;
        public static string FinancialYear = string.Empty;
        public static DateTime StartDate;
        public static DateTime EndDate;
        public static int SubModuleId;
        // The feature that FrmMultipleLoansReceipt finds by FeatureId and SubFeatureId: 130002, Enable Scroll.
        public static int FetID = 130002;
        public static int SubFetID = 0;
        /// <summary>
        /// The main window, the MDI parent of every screen.
        /// </summary>
        public static FrmMainForm objFrmMainForm;
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        public static string sysPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Set at login to the plain SqlClient string for the company's database, and
        /// strsqlDatabase to that database's name, for code that queries it directly.
        /// </summary>
        public static string ConnPath = string.Empty;
        public static string strsqlDatabase = string.Empty;

        /// <summary>
        /// Read from the app settings when the form is created, falling back to localhost when the
        /// key is missing; every connection string built here uses it.
        /// </summary>
        string ServerName = ConfigurationManager.AppSettings["ServerName"] ?? "localhost";
        /// <summary>
        /// Starts empty, so if the company list never loads, the Find in btnLogin_Click finds
        /// nothing and the user is asked to select a company.
        /// </summary>
        List<CompanyDetailEntity> lstCompanies = new List<CompanyDetailEntity>();

        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SqlClient connection string for a database on the configured server.
        /// </summary>
        private string SqlConnectionString(string DataBase)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = ServerName;
            sb.InitialCatalog = DataBase;
            // Windows authentication, so no user name or password goes into the string; MARS lets
            // several readers stay open on one connection.
            sb.IntegratedSecurity = true;
            sb.MultipleActiveResultSets = true;
            return sb.ConnectionString;
        }

        /// <summary>
        /// Points the services at a database: the entity connection string over the mapped model,
        /// with a new unit of work made on the next call.
        /// </summary>
        private void UseDataBase(string DataBase)
        {
            // The current unit of work is released before the connection string changes, so it
            // cannot keep working against the database used before.
            new ConnectionController().DisposeUnitofWorkObject();
            EntityConnectionStringBuilder eb = new EntityConnectionStringBuilder();
            // Loads the entity mapping metadata from the resources embedded in the loaded
            // assemblies.
            eb.Metadata = "res://*/";
            eb.Provider = "System.Data.SqlClient";
            eb.ProviderConnectionString = SqlConnectionString(DataBase);
            ConnectionDetails.ConnectionString = eb.ConnectionString;
        }

        private void ShowUnreachable(Exception ex)
        {
            // GetBaseException gives the innermost exception, so the user sees the underlying SQL
            // error and not a wrapper's message.
            lblStatus.Text = "Can't reach the database on server " + ServerName + ": " + ex.GetBaseException().Message;
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            // Lets the form paint before the blocking database call below.
            Application.DoEvents();
            try
            {
                UseDataBase(ConfigurationManager.AppSettings["DataBaseName"] ?? "WEBAPIDB");
                // A null result is treated as an empty list, so the lookup binds to nothing and no
                // company is preselected.
                lstCompanies = (ConnectionController.Get<CompanyDetailService>().GetAllCompanyDetail() ?? new List<CompanyDetailEntity>()).ToList();
                lueCompany.Properties.DataSource = lstCompanies;
                lueCompany.Properties.DisplayMember = "CompanyName";
                lueCompany.Properties.ValueMember = "CompanyId";
                if (lstCompanies.Count > 0)
                    lueCompany.EditValue = lstCompanies[0].CompanyId;
                lblStatus.Text = string.Empty;
                // Only a successful load enables the button in this code; after an error the label
                // explains why the database could not be reached.
                btnLogin.Enabled = true;
            }
            catch (Exception ex)
            {
                ShowUnreachable(ex);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A null EditValue converts to an empty string, which matches no company unless one
            // has an empty id.
            CompanyDetailEntity objCompany = lstCompanies.Find(p => p.CompanyId == Convert.ToString(lueCompany.EditValue));
            if (objCompany == null)
            {
                XtraMessageBox.Show("Please Select Company", this.Text);
                return;
            }
            if (txtUserName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter User Name", this.Text);
                return;
            }
            try
            {
                // The release check below runs against the company's own database, not the main
                // one used for the company list.
                UseDataBase(objCompany.DBName);
                // A database set up by an older release is brought up to date first: the procedure reruns
                // the scripts when its stored release differs; its last table holds Success or Failed.
                DataSet dsRelease = ConnectionController.Get<CGeneralServiceDetails>().CheckModifyLoginDetails(ConnectionDetails.ReleaseNumber, ConnectionDetails.DropFunction(), ConnectionDetails.CreateTables(), ConnectionDetails.DropStoredProcedures(), ConnectionDetails.DropUserDefinedTypes(), ConnectionDetails.CreateUserDefinedTypes(), ConnectionDetails.CreateStoredProcedures(), ConnectionDetails.CreateLoginDefualtValues(objCompany.CompanyId));
                // Only a first cell of exactly Failed in the last table stops the login; an empty
                // result set passes as success.
                if (dsRelease.Tables.Count > 0 && dsRelease.Tables[dsRelease.Tables.Count - 1].Rows.Count > 0 && Convert.ToString(dsRelease.Tables[dsRelease.Tables.Count - 1].Rows[0][0]) == "Failed")
                {
                    XtraMessageBox.Show("The company's database could not be brought up to release " + ConnectionDetails.ReleaseNumber, this.Text);
                    return;
                }
                CheckLoginUserDetailsEntity objCLUDE = new CheckLoginUserDetailsEntity
                {
                    Action = "101",
                    UserName = txtUserName.Text.Trim(),
                    Password = txtPassword.Text,
                    UserId = "",
                    CompanyId = objCompany.CompanyId,
                    MId = "",
                    Date = DateTime.Today.Date.ToString("MM-dd-yyyy")
                };
                JObject objHeader = new JObject();
                // The entity is serialized to a JSON string that becomes the value of Header, so
                // the request holds a string of JSON, not a nested object.
                objHeader.Add("Header", JsonConvert.SerializeObject(objCLUDE));
                DataSet ds = new APIGeneralServiceDetails().CheckLoginDetails(objHeader);
                // Table 0 holds one row for a valid user and password: UserId, RoleId, FinancialYear
                // and Currency.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || Convert.ToString(ds.Tables[0].Rows[0]["UserId"]) == string.Empty)
                {
                    XtraMessageBox.Show("Invalid User Name or Password", this.Text);
                    return;
                }
                DataRow drUser = ds.Tables[0].Rows[0];
                // Convert.ToString turns a DBNull column into an empty string instead of throwing.
                LogInUserId = Convert.ToString(drUser["UserId"]);
                LogInRoleId = Convert.ToString(drUser["RoleId"]);
                FinancialYear = Convert.ToString(drUser["FinancialYear"]);
                ComCurrency = Convert.ToString(drUser["Currency"]);
                LogInUserName = txtUserName.Text.Trim();
                CompanyId = objCompany.CompanyId;
                CName = objCompany.CompanyName;
                StartDate = objCompany.FromDate;
                EndDate = objCompany.ToDate;
                strsqlDatabase = objCompany.DBName;
                ConnPath = SqlConnectionString(objCompany.DBName);
                // OK tells the caller of ShowDialog that the session fields are filled.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ShowUnreachable(ex);
                // The same text goes to both the label and a message box, so the user sees it even
                // if the label is hidden by the dialog.
                XtraMessageBox.Show(lblStatus.Text, this.Text);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
