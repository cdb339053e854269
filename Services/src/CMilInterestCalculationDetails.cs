/*
 * Sends milk interest calculation records to the stored procedure
 * IURD_SP_MilInterestCalculationDetails and reads records and form-load data back. InsertData
 * always sends the key and audit fields as scalar parameters. It adds the general info, header and
 * detail rows as table-valued parameters only when they are present, then reads a status and a
 * return value from the first two result tables. RetriveData calls the same procedure with only
 * the key fields, and GetFormLoadMilkInterestCalculation calls
 * sp_GetFormLoadMilkInterestCalculation; both return the DataSet as received. All three calls go
 * through the UnitOfWork taken when the object is constructed.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace Services
{
    public class CMilInterestCalculationDetails : IMilInterestCalculationDetails
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Each instance keeps the UnitOfWork held in UnitOfWorkOBJ._unitOfWork at the moment it is
        /// built. If that holder changes later, existing instances do not see it.
        /// </summary>
        public CMilInterestCalculationDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region----InsertData----
        /// <summary>
        /// This method will create new entity in database
        /// <see cref="String"/> class for more information about Insert operation.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_InterestCalculationHeaderDetailsEntity objInterestCalculationHeaderDetails, List<C14001_InterestCalculationDetailsEntity> lstInterestCalculationDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails)
        {
            // RetriveData uses the same procedure name, so a rename has to be made in both places.
            string Proc = "IURD_SP_MilInterestCalculationDetails";
            List<object> paramList = new List<object>();
            // The seven scalar fields are always sent. ADO.NET treats a parameter whose Value is a
            // null reference as not supplied, not as SQL NULL, so a null string here leaves that
            // argument out of the call.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));
            paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            paramList.Add(new SqlParameter("@UserId", UserId));

            // The two single objects are null-checked, but the three lists below are checked only
            // through Count. The lists must therefore be non-null, because a null list throws
            // NullReferenceException before the procedure runs. An empty list, like a null object,
            // just leaves its parameter out.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter pGeneralInfoDetails = new SqlParameter();
                pGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                pGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured sends the DataTable as a table-valued parameter. Its columns must
                // match, in order and type, the table type the procedure declares for
                // @TempGeneralInfoDetails.
                pGeneralInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pGeneralInfoDetails);
            }
            if (objInterestCalculationHeaderDetails != null)
            {
                SqlParameter pInterestCalculationHeaderDetails = new SqlParameter();
                pInterestCalculationHeaderDetails.ParameterName = "@TempInterestCalculationHeaderDetails";
                pInterestCalculationHeaderDetails.Value = UnitOfWork.ToDataTable(objInterestCalculationHeaderDetails);
                pInterestCalculationHeaderDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pInterestCalculationHeaderDetails);
            }
            if (lstInterestCalculationDetails.Count > 0)
            {
                SqlParameter pInterestCalculationDetails = new SqlParameter();
                pInterestCalculationDetails.ParameterName = "@TempInterestCalculationDetails";
                pInterestCalculationDetails.Value = UnitOfWork.ToDataTable(lstInterestCalculationDetails);
                pInterestCalculationDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pInterestCalculationDetails);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter pTempLedgerDetails = new SqlParameter();
                pTempLedgerDetails.ParameterName = "@TempLedgerDetails";
                pTempLedgerDetails.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                pTempLedgerDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTempLedgerDetails);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter pTempLedgerDetails = new SqlParameter();
                pTempLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                pTempLedgerDetails.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                pTempLedgerDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTempLedgerDetails);
            }
            // The returned DataSet holds every result set the procedure produces, in order, and
            // the lines below depend on that order.
            var result = _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());
            if (result.Tables.Count > 0)
            {
                // The status comes from the first cell of the second table and the returned value
                // from the first cell of the first. For example, if table 1 holds "Success" and
                // table 0 holds 1057, the method returns "1057". The comparison is exact and
                // case-sensitive, so "success" is treated as a failure.
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
            }
            // Any other status ends here with the fixed text "Faild", and callers must compare
            // against that spelling.
            return "Faild";
        }
        #endregion

        #region----RetriveData----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_MilInterestCalculationDetails";
            List<object> paramList = new List<object>();
            // Only the four key fields are sent. The company, user, comment and table parameters
            // that InsertData passes to the same procedure are left off.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion

        #region----GetFormLoadMilkInterestCalculation----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet GetFormLoadMilkInterestCalculation(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // Date is sent as a string, so the procedure does any parsing, and the caller's format
            // has to be one it accepts.
            string Proc = "sp_GetFormLoadMilkInterestCalculation";
            List<object> paramList = new List<object>();
            // These names must match the procedure's declared parameters exactly, including
            // @SubModlueId as spelled.
            paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            paramList.Add(new SqlParameter("@RoleId", RoleId));
            paramList.Add(new SqlParameter("@UserId", UserId));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion

    }
}
