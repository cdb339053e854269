using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Deposits
        /// <summary>
        /// Opening date of the deposit account; DateTime.MinValue when it has none.
        /// </summary>
        public DateTime GetOpenDateOfDeposits(string AccountNo)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 OpenDate from [13001_DepositGeneralDetails] where AccountNo=@AccountNo and OpenDate is not null",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToDateTime(dt.Rows[0][0]) : DateTime.MinValue;
        }

        /// <summary>
        /// The deposit's amounts and terms (13001_DepositNumberDetails) for its closing.
        /// </summary>
        public DataTable GetDepositDetailsForAC(string AccountNo)
        {
            return GetDataTableUsingParams("select dn.* from [13001_DepositNumberDetails] dn inner join [13001_DepositGeneralDetails] g on g.TransId=dn.TransId where g.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
        }

        /// <summary>
        /// Interest rate master of the account type for a term of the given days
        /// (13001_InterestRateDetails, latest WEF); an empty string when none is set.
        /// </summary>
        public string GetInterestTypeBasedOnDays(string AccountType, int Days)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 InterestRate from [13001_InterestRateDetails] where MasterId=@AccountType and @Days between FromDays and ToDays order by WEF desc",
                new SqlParameter("@AccountType", AccountType ?? string.Empty), new SqlParameter("@Days", Days));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }
        #endregion

        /// <summary>
        /// True when the number is a membership number, false when it is an account number.
        /// </summary>
        public bool VerifyIsAccountNoORMemberNo(string Number)
        {
            DataTable dt = GetDataTableUsingParams("select count(*) from [130001_MemberShipDetails] where MemberShipNo=@Number", new SqlParameter("@Number", Number ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        public string GetHSNCodeID(string Name)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 NodeID from MasterDetails where MasterType=@MasterType and upper(Name)=@Name", new SqlParameter("@MasterType", 1006), new SqlParameter("@Name", Name ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }

        #region Loan deletes
        public bool DeleteLoanEMIDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[13001_LoanEMIDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteLoanVehicleDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[13001_LoanVehicleDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteLoanInsuranceInfo(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[13001_LoanInsuranceInfo] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteSupplierHireDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[13001_SupplierHireDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeletePaidHire(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[13001_PaidHireDetails] where TransId = {0} ", TransId);
            return true;
        }
        #endregion

        #region Hiding columns
        /// <summary>
        /// Leaves only the display column of the lookup visible.
        /// </summary>
        public void HideColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            for (int i = 0; i < lueMaster.Properties.Columns.Count; i++)
            {
                lueMaster.Properties.Columns[i].Visible = lueMaster.Properties.Columns[i].FieldName == lueMaster.Properties.DisplayMember;
            }
        }

        /// <summary>
        /// Hides the five comment columns (C1 to C5) of the grid.
        /// </summary>
        public void HideComments(GridView gview)
        {
            foreach (string column in new[] { "C1", "C2", "C3", "C4", "C5" })
            {
                if (gview.Columns[column] != null)
                    gview.Columns[column].Visible = false;
            }
        }
        #endregion
    }
}
