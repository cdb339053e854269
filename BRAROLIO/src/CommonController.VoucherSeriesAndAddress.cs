using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class CommonController
    {
        #region Voucher series from the form-load tables
        /// <summary>
        /// NewVSeries of the first voucher series row (VoucherSeriesDetails, as the form load
        /// returns it) for the branch and transaction type, and, when the table carries StartDate
        /// and EndDate, whose financial year holds the date (MM-dd-yyyy); an empty string when none.
        /// </summary>
        public string RetriveVoucherSeriesDetailsByTableDate(DataTable dt, string Date, string branch, string role, string user, string transType)
        {
            DateTime dtDate = DateTime.ParseExact(Date, "MM-dd-yyyy", CultureInfo.InvariantCulture);
            bool hasDates = dt.Columns.Contains("StartDate") && dt.Columns.Contains("EndDate");
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToString(row["Branch"]) != branch || Convert.ToString(row["TransactionType"]) != transType)
                    continue;
                if (hasDates && (dtDate < Convert.ToDateTime(row["StartDate"]).Date || dtDate > Convert.ToDateTime(row["EndDate"]).Date))
                    continue;
                return Convert.ToString(row["NewVSeries"]);
            }
            return string.Empty;
        }

        /// <summary>
        /// The series the table lists (column VSeries), for the transaction type when the table
        /// carries one; the caller's series when it lists none.
        /// </summary>
        public List<string> LoadVSeriesByTable(DataTable dt, string VSeries, string transType)
        {
            List<string> lstVSeries = dt.Rows.Cast<DataRow>()
                .Where(r => !dt.Columns.Contains("TransType") || Convert.ToString(r["TransType"]) == transType)
                .Select(r => Convert.ToString(r["VSeries"])).Distinct().ToList();
            if (lstVSeries.Count == 0)
                lstVSeries.Add(VSeries);
            return lstVSeries;
        }
        #endregion

        #region Account number grids
        public void LoadRepositoryItemSearchLookUpEditAllIC(DataTable dtt, RepositoryItemSearchLookUpEdit cmb)
        {
            LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dtt, cmb);
        }

        public void LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(DataTable dtt, RepositoryItemSearchLookUpEdit cmb)
        {
            LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dtt, cmb);
        }
        #endregion

        #region Loan type
        /// <summary>
        /// Settings (13001_AccountTypeDetails row of the form load) of the loan type; an empty
        /// entity when the table has none.
        /// </summary>
        public C13001_AccountTypeDetailsEntitty GetLoanTypeDetails(DataTable dt, string LoanType)
        {
            DataRow[] rows = dt.Select("MasterId='" + LoanType.Replace("'", "''") + "'");
            if (rows.Length == 0)
                return new C13001_AccountTypeDetailsEntitty();
            return GeneralController.DataTableToList<C13001_AccountTypeDetailsEntitty>(rows.CopyToDataTable())[0];
        }
        #endregion

        #region Address chain
        /// <summary>
        /// Master assigned to the given one (10001_AssignMasterDetails), as a city is assigned its
        /// taluk, a taluk its district, a district its state and a state its country.
        /// </summary>
        private string GetAssignedMaster(string MasterId)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 AssignMaster from [10001_AssignMasterDetails] where MasterId=@MasterId", new SqlParameter("@MasterId", MasterId ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }

        public string GetTalukaByCity(string City) { return GetAssignedMaster(City); }
        public string GetDistrictByTaluka(string Taluka) { return GetAssignedMaster(Taluka); }
        public string GetStateByDistrict(string District) { return GetAssignedMaster(District); }
        public string GetCountryByState(string State) { return GetAssignedMaster(State); }
        #endregion

        /// <summary>
        /// Edit right (UseRoleRightDetails.CanEdt) of the signed-in role on the form.
        /// </summary>
        public bool GetEditStatusForms(string TransType)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 isnull(CanEdt,0) from UseRoleRightDetails where RoleId=@RoleId and FormId=@FormId",
                new SqlParameter("@RoleId", Convert.ToString(FrmLogin.LogInRoleId)), new SqlParameter("@FormId", TransType ?? string.Empty));
            return dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0][0]);
        }

        /// <summary>
        /// True when a voucher of the type already has this number in the series.
        /// </summary>
        public bool VerifyDataExistOrNotByTranstype(string TransType, string VSeries, string VNumber)
        {
            DataTable dt = GetDataTableUsingParams("select count(*) from [10001_TransIDDetails] where TransType=@TransType and VSeries=@VSeries and VNumber=@VNumber",
                new SqlParameter("@TransType", TransType ?? string.Empty), new SqlParameter("@VSeries", VSeries ?? string.Empty), new SqlParameter("@VNumber", VNumber ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
