/*
 * Builds parameter lists for two stored procedures and runs them through the shared unit of work's
 * ExecWithStoreProcedure. InsertData always sends seven scalar values and up to five structured
 * ones to IURD_SP_LoanApplicationDetails, then reduces the returned DataSet to a single string.
 * RetriveData calls that same procedure with only four key values. GetFormLoadLoanApplication
 * calls sp_GetFormLoadLoanApplication with its filter values. Both of these hand the raw DataSet
 * back to the caller. No state is kept between calls beyond the unit of work taken in the
 * constructor.
 */
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Saves and loads loan applications through IURD_SP_LoanApplicationDetails, with installment,
    /// guarantor and document rows as table-valued parameters.
    /// </summary>
    public class CLoanApplicationService : ILoanApplicationService
    {
        /// <summary>
        /// Set once in the constructor from UnitOfWorkOBJ, and used by every method in this class,
        /// so all calls go through that one shared instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public CLoanApplicationService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Action, TransType, VSeries, VNumber, CompanyId, UpdateCommment and UserId are always
        /// sent. The Action value is passed to the procedure unchanged, so what it selects is
        /// decided there.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment,
            string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_LoanApplicationEntity objLoanApplicationEntity, 
            List<cT13001_LoanApplicationInstallmentsEntity> lstLoanApplicationInstallments, List<C13001_LoanApplicationGurantorsEntity> lstLoanApplicationGurantors,
            List<C13001_LoanApplicationDocumentsEntity> lstLoanApplicationDocuments)
        {
            string SP = "IURD_SP_LoanApplicationDetails";
            // Built as a List<object> so it can be handed to ExecWithStoreProcedure as an object
            // array through ToArray.
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));
            sp.Add(new SqlParameter("@CompanyId", CompanyId));
            sp.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sp.Add(new SqlParameter("@UserId", UserId));
            // General info and the loan application header are sent only when not null.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                // Structured marks the DataTable as a table-valued parameter. The columns produced
                // by ToDataTable have to match the table type the procedure declares for this
                // parameter, or the call fails.
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempGeneralInfoDetails);
            }
            if (objLoanApplicationEntity != null)
            {
                SqlParameter TempLoanApplication = new SqlParameter();
                TempLoanApplication.ParameterName = "@TempLoanApplication";
                TempLoanApplication.Value = UnitOfWork.ToDataTable<C13001_LoanApplicationEntity>(objLoanApplicationEntity);
                TempLoanApplication.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLoanApplication);
            }
            // Installment, guarantor and document lists must be non-null; an empty list omits its
            // parameter entirely.
            if (lstLoanApplicationInstallments.Count > 0)
            {
                SqlParameter TempLoanApplicationInstallments = new SqlParameter();
                TempLoanApplicationInstallments.ParameterName = "@TempLoanApplicationInstallments";
                TempLoanApplicationInstallments.Value = UnitOfWork.ToDataTable<cT13001_LoanApplicationInstallmentsEntity>(lstLoanApplicationInstallments);
                TempLoanApplicationInstallments.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLoanApplicationInstallments);
            }
            if (lstLoanApplicationGurantors.Count > 0)
            {
                SqlParameter TempLoanApplicationGurantors = new SqlParameter();
                TempLoanApplicationGurantors.ParameterName = "@TempLoanApplicationGurantors";
                TempLoanApplicationGurantors.Value = UnitOfWork.ToDataTable<C13001_LoanApplicationGurantorsEntity>(lstLoanApplicationGurantors);
                TempLoanApplicationGurantors.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLoanApplicationGurantors);
            }
            if (lstLoanApplicationDocuments.Count > 0)
            {
                SqlParameter TempLoanApplicationDocuments = new SqlParameter();
                TempLoanApplicationDocuments.ParameterName = "@TempLoanApplicationDocuments";
                TempLoanApplicationDocuments.Value = UnitOfWork.ToDataTable<C13001_LoanApplicationDocumentsEntity>(lstLoanApplicationDocuments);
                TempLoanApplicationDocuments.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLoanApplicationDocuments);
            }

            // The procedure runs once with every parameter collected above. Any structured
            // parameter that was skipped needs a default in the procedure, or SQL Server rejects
            // the call.
            DataSet result = _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
            // Table 1 holds the status and table 0 the returned value; with fewer than two tables,
            // "Faild" is returned.
            if (result.Tables.Count > 1)
            {
                // Only the first cell of table 1 is read, so that table must have at least one
                // row. The comparison is exact and case-sensitive. Example: table 1 =
                // [["Success"]] and table 0 = [["42"]] returns "42"; table 1 = [["success"]] or
                // [["Error"]] returns "Faild".
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    // Returns the first cell of table 0 on "Success"; any other status gives
                    // "Faild".
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends only the four key values, with no company, user or table parameters. It returns
        /// the whole DataSet untouched, so the caller must know which table holds which rows.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SP = "IURD_SP_LoanApplicationDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }

        /// <summary>
        /// Ten filters are passed as strings straight to sp_GetFormLoadLoanApplication, which
        /// parses them.
        /// </summary>
        public DataSet GetFormLoadLoanApplication(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType, 
            string Branch, string Customer, string MemberNo, string IsUpdate)
        {
            string SP = "sp_GetFormLoadLoanApplication";
            List<object> sp = new List<object>();
            // The SubModlueId value is sent under the name @Action; the procedure's parameter list
            // decides how it is read.
            sp.Add(new SqlParameter("@Action", SubModlueId));
            sp.Add(new SqlParameter("@RoleId", RoleId));
            sp.Add(new SqlParameter("@UserId", UserId));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@Date", Date));
            sp.Add(new SqlParameter("@LoanType", LoanType));
            sp.Add(new SqlParameter("@Branch", Branch));
            sp.Add(new SqlParameter("@Customer", Customer));
            sp.Add(new SqlParameter("@MemberNo", MemberNo));
            sp.Add(new SqlParameter("@IsUpdate", IsUpdate));

            // Returns the DataSet as the procedure produced it. No status table is checked here,
            // unlike in InsertData.
            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }
    }
}
