/*
 * Passes interest calculation vouchers to and from the IURD_SP_InterestCalculationDetails stored
 * procedure, and loads form data from sp_GetFormLoadInterestCalculations. InsertData packs the
 * scalar keys plus up to five table-valued parameters built from the header and detail entities.
 * It runs the procedure through the unit of work and reduces the returned result sets to a single
 * string. RetriveData and GetFormLoadInterestCalculation send only scalar parameters and hand back
 * the raw DataSet.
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
    public class CInterestCalculation : IInterestCalculation
    {
        private readonly UnitOfWork _unitOfWork;

        public CInterestCalculation()
        {
            // Uses the unit of work held by UnitOfWorkOBJ, which runs every stored procedure call
            // in this class.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// The voucher keys, company, comment and user go to the procedure as scalar parameters on
        /// every call. The three detail lists must be non-null because their Count is read, while
        /// the two single objects may be null and are then left out.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
           C13001_InterestCalculationHeaderDetailsEntity objInterestCalculationHeaderDetails, List<C13001_InterestCalculationDetailsEntity> lstInterestCalculationDetails,
           List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails)
        {
            string SP = "IURD_SP_InterestCalculationDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));
            sp.Add(new SqlParameter("@CompanyId", CompanyId));
            sp.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sp.Add(new SqlParameter("@UserId", UserId));
            if (objGeneralInfoDetails != null)
            {
                // Each present object or non-empty list becomes a Structured parameter, so SQL
                // Server receives the DataTable from UnitOfWork.ToDataTable as a table-valued
                // parameter. Its columns must line up with the table type the procedure declares.
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempGeneralInfoDetails);
            }
            if (objInterestCalculationHeaderDetails != null)
            {
                SqlParameter TempInterestCalculationHeaderDetails = new SqlParameter();
                TempInterestCalculationHeaderDetails.ParameterName = "@TempInterestCalculationHeaderDetails";
                TempInterestCalculationHeaderDetails.Value = UnitOfWork.ToDataTable<C13001_InterestCalculationHeaderDetailsEntity>(objInterestCalculationHeaderDetails);
                TempInterestCalculationHeaderDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempInterestCalculationHeaderDetails);
            }
            // An empty list sends no parameter at all, which leaves the procedure with its default
            // for that name; for a table-valued parameter that default is an empty table.
            if (lstInterestCalculationDetails.Count > 0)
            {
                SqlParameter TempInterestCalculationDetails = new SqlParameter();
                TempInterestCalculationDetails.ParameterName = "@TempInterestCalculationDetails";
                TempInterestCalculationDetails.Value = UnitOfWork.ToDataTable<C13001_InterestCalculationDetailsEntity>(lstInterestCalculationDetails);
                TempInterestCalculationDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempInterestCalculationDetails);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter TempLedgerDetails = new SqlParameter();
                TempLedgerDetails.ParameterName = "@TempLedgerDetails";
                TempLedgerDetails.Value = UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);
                TempLedgerDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLedgerDetails);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter TempAccountLedgerDetails = new SqlParameter();
                TempAccountLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                TempAccountLedgerDetails.Value = UnitOfWork.ToDataTable<C13001_AccountLedgerDetailsEntity>(lstAccountLedgerDetails);
                TempAccountLedgerDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempAccountLedgerDetails);
            }

            // When the procedure returns any tables, it is expected to put a status in the first
            // cell of its second table and the value to hand back in the first cell of its first
            // table.
            DataSet result = _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
            if (result.Tables.Count > 0)
            {
                // For example, if the second table's first cell is Success and the first table's
                // first cell is 42, the method returns "42". Any other status, or no tables at
                // all, returns Faild.
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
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
        /// Sends only the action and voucher keys, without company, user or detail tables, and
        /// returns every result set unchanged for the caller to read.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SP = "IURD_SP_InterestCalculationDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }

        /// <summary>
        /// Date is passed as a string, so its format is whatever the procedure parses, and the
        /// DataSet is returned as is.
        /// </summary>
        public DataSet GetFormLoadInterestCalculation(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SP = "sp_GetFormLoadInterestCalculations";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@SubModlueId", SubModlueId));
            sp.Add(new SqlParameter("@RoleId", RoleId));
            sp.Add(new SqlParameter("@UserId", UserId));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }
    }
}
