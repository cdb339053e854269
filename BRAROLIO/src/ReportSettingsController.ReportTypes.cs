/*
 * Fills DevExpress lookups with the report types saved for a report or with fixed option lists,
 * and asks for a report type's password before it is used. Every saved-type path goes through
 * GetReportTypeDetails, which sends a header through RetriveReportTypeDetailsData and turns the
 * first returned table into entities. BindReportTypes then binds that list and selects its first
 * entry. The password check reads the same list again, and the formula-column read sends a similar
 * header, without an Action, to a new ReportController. Sent messages are logged with a
 * parameterized insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        #region Report types
        /// <summary>
        /// The report's saved types (Action "107"), as LoadNPAReportTypes reads them.
        /// </summary>
        private List<C10001_ReportTypeDetailsEntity> GetReportTypeDetails(string ReportName, string ReportType)
        {
            GeneralHeaderEntity headerEntity = new GeneralHeaderEntity();
            // The header travels as a JSON string under the "Header" key, not as a nested object:
            // TransType carries the report name, VSeries the report type, and UserId the logged-in
            // user.
            headerEntity.Action = "107";
            headerEntity.TransType = ReportName;
            headerEntity.VSeries = ReportType;
            headerEntity.UserId = FrmLogin.LogInUserId;
            JObject AllJson = new JObject();
            AllJson.Add("Header", JsonConvert.SerializeObject(headerEntity));
            // Only the first table is read, so a result with no tables throws here, unlike
            // RetriveAddFormulaColumns, which checks the table count first.
            return GeneralController.DataTableToList<C10001_ReportTypeDetailsEntity>(RetriveReportTypeDetailsData(AllJson).Tables[0]);
        }

        private static void BindReportTypes(List<C10001_ReportTypeDetailsEntity> lst, LookUpEdit lueMaster)
        {
            lueMaster.Properties.DataSource = lst;
            // Display and value both use ReportType, so EditValue is the report type text itself
            // and callers compare against that text.
            lueMaster.Properties.DisplayMember = "ReportType";
            lueMaster.Properties.ValueMember = "ReportType";
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // An empty list leaves EditValue as it was rather than clearing it.
            if (lst.Count > 0)
                lueMaster.EditValue = lst[0].ReportType;
        }

        public void LoadReportTypes(string ReportName, string ReportType, LookUpEdit lueMaster)
        {
            BindReportTypes(GetReportTypeDetails(ReportName, ReportType), lueMaster);
        }

        /// <summary>
        /// One row per sub report type that the report's saved types carry.
        /// </summary>
        public void LoadSubReportTypes(string ReportName, string ReportType, LookUpEdit lueMaster)
        {
            // GroupBy keeps groups in the order their keys first appear, and First takes the
            // earliest row of each. With rows (A, sub X), (B, sub X) and (C, sub Y) the lookup
            // lists A and C. The entries are still shown and valued by their ReportType.
            BindReportTypes(GetReportTypeDetails(ReportName, ReportType).GroupBy(p => p.SubReportType).Select(g => g.First()).ToList(), lueMaster);
        }

        public void LoadAnnexureReportTypes(string ReportName, string ReportType, LookUpEdit lueMaster)
        {
            LoadReportTypes(ReportName, ReportType, lueMaster);
        }

        public void LoadAnnexureSubReportTypes(string ReportType, LookUpEdit lueMaster)
        {
            // The report name is fixed to "336006" here, so callers pass only the type.
            LoadSubReportTypes("336006", ReportType, lueMaster);
        }

        /// <summary>
        /// False when the report type carries a password and the one typed does not match it.
        /// </summary>
        public bool CheckReportPassword(string ReportName, string ReportType)
        {
            // The list is read again on every check. Matching is exact and case-sensitive on
            // ReportType, and the first match wins.
            C10001_ReportTypeDetailsEntity ent = GetReportTypeDetails(ReportName, ReportType).Find(p => p.ReportType == ReportType);
            // No matching row, or no stored password, lets the report open without a prompt.
            if (ent == null || string.IsNullOrEmpty(ent.Password))
                return true;
            string typed = Microsoft.VisualBasic.Interaction.InputBox("Enter the password of " + ReportType, ReportType, "");
            // Plain string equality, so case and spaces must match the stored password exactly.
            if (typed == ent.Password)
                return true;
            XtraMessageBox.Show("Invalid Password", ReportType);
            return false;
        }

        public List<C10001_ReportAddFormulaColumnDetailsEntity> RetriveAddFormulaColumns(string ReportName, string ReportType)
        {
            GeneralHeaderEntity headerEntity = new GeneralHeaderEntity();
            headerEntity.TransType = ReportName;
            headerEntity.VSeries = ReportType;
            headerEntity.UserId = FrmLogin.LogInUserId;
            JObject AllJson = new JObject();
            AllJson.Add("Header", JsonConvert.SerializeObject(headerEntity));
            DataSet ds = new ReportController().RetriveReportAddFormulaColumn(AllJson);
            // Gives an empty list rather than throwing when the dataset has no tables.
            return ds.Tables.Count > 0 ? GeneralController.DataTableToList<C10001_ReportAddFormulaColumnDetailsEntity>(ds.Tables[0]) : new List<C10001_ReportAddFormulaColumnDetailsEntity>();
        }
        #endregion

        #region Fixed report options
        /// <summary>
        /// Each label serves as both Id and Name, so EditValue is the label text, such as "Active".
        /// At least one type must be passed, because lst[0] throws on an empty list.
        /// </summary>
        private static void LoadFixedTypes(LookUpEdit lueMaster, params string[] Types)
        {
            List<MaterInfoEntity> lst = Types.Select(t => new MaterInfoEntity { Id = t, Name = t }).ToList();
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = lst;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lst[0].Id;
        }

        /// <summary>
        /// The states RetriveLoanSummeryReport reads: all loans, active ones or closed ones.
        /// </summary>
        public void LoadLoanSummeryReportType(LookUpEdit lueMaster)
        {
            LoadFixedTypes(lueMaster, "All", "Active", "Closed");
        }

        /// <summary>
        /// The loan kinds RetriveDueListReport reads from its type (LType).
        /// </summary>
        public void LoadDuesListType(LookUpEdit lueMaster)
        {
            LoadFixedTypes(lueMaster, "EMI", "EMI Reduce", "One Time", "Short Term", "Mid Term", "Long Term", "Principle EMI");
        }
        #endregion

        /// <summary>
        /// Logs a message sent: account, phone, text, account type, customer and voucher, dated now.
        /// </summary>
        public bool InsertSMSStatusTable(string AccountNo, string PhoneNo, string Message, string AccountType, string CustomerName, string VNO)
        {
            // Null text fields are stored as empty strings. Date is today's date with no time
            // part, and Time is a separate 24-hour "HH:mm:ss" string read from the clock at the
            // call. Returns true only when ExecuteUsingParams reports more than zero.
            return ExecuteUsingParams("insert into [10001_SMSStatusTable](CompanyName,AccountNo,PhoneNo,Message,AccountType,CustomerName,Date,Time,VNO) values(@CompanyName,@AccountNo,@PhoneNo,@Message,@AccountType,@CustomerName,@Date,@Time,@VNO)",
                new SqlParameter("@CompanyName", Convert.ToString(FrmLogin.CName)), new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@PhoneNo", PhoneNo ?? string.Empty),
                new SqlParameter("@Message", Message ?? string.Empty), new SqlParameter("@AccountType", AccountType ?? string.Empty), new SqlParameter("@CustomerName", CustomerName ?? string.Empty),
                new SqlParameter("@Date", DateTime.Today), new SqlParameter("@Time", DateTime.Now.ToString("HH:mm:ss")), new SqlParameter("@VNO", VNO ?? string.Empty)) > 0;
        }
    }
}
