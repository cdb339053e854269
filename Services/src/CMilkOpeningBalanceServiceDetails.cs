/*
 * Sends milk opening balance records, with payment, pending-bill and ledger rows, to the stored
 * procedure IURD_SP_MilkOpeningBalanceDetails, and reads records and form-load data back.
 * InsertData builds the scalar key and audit parameters, then appends a table-valued parameter for
 * each supplied object or non-empty list. After the call it reads a status from the second result
 * table and a return value from the first. RetriveData reuses the same procedure with the key
 * fields only. GetFormLoadMilkOpeningBalance calls sp_GetFormLoadNidhiOpeningBalance, and both of
 * these return the DataSet as it arrives. All calls share the UnitOfWork captured at construction.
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
    public class CMilkOpeningBalanceServiceDetails : IMilkOpeningBalanceServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// The constructor copies the UnitOfWork reference from UnitOfWorkOBJ._unitOfWork. If that
        /// holder is replaced afterwards, an existing instance still uses the old object.
        /// </summary>
        public CMilkOpeningBalanceServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region----InsertData----
        /// <summary>
        /// This method will create new entity in database
        /// <see cref="String"/> class for more information about Insert operation.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C10001_OpeningBalanceDetailsEntity> lstOpeningBalanceDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails)
        {
            // InsertData and RetriveData both target this procedure, so a change to its name must
            // be made in both methods.
            string Proc = "IURD_SP_MilkOpeningBalanceDetails";
            List<object> paramList = new List<object>();
            // These seven values go out on every call. A null reference as a Value means ADO.NET
            // does not send the argument, so a null string relies on a default declared in the
            // procedure.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));
            paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            paramList.Add(new SqlParameter("@UserId", UserId));

            // The general info object is checked for null, and most lists are checked only by
            // Count. A null list other than lstAccountPaymentDetails therefore throws
            // NullReferenceException before the procedure runs.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter pGeneralInfoDetails = new SqlParameter();
                pGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                pGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured sends the DataTable as a table-valued parameter, whose columns must
                // match the procedure's declared table type for @TempGeneralInfoDetails.
                pGeneralInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pGeneralInfoDetails);
            }
            if (lstOpeningBalanceDetails.Count > 0)
            {
                SqlParameter pOpeningBalanceDetails = new SqlParameter();
                pOpeningBalanceDetails.ParameterName = "@TempOpeningBalanceDetails";
                pOpeningBalanceDetails.Value = UnitOfWork.ToDataTable(lstOpeningBalanceDetails);
                pOpeningBalanceDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pOpeningBalanceDetails);
            }
            // Unlike the other lists, this one is tested only for null, not for Count. An empty
            // non-null list is still converted and sent as @TempAccountPaymentDetails.
            if(lstAccountPaymentDetails != null)
            {
                SqlParameter pAccountPaymentDetails = new SqlParameter();
                pAccountPaymentDetails.ParameterName = "@TempAccountPaymentDetails";
                pAccountPaymentDetails.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                pAccountPaymentDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pAccountPaymentDetails);
            }
            // Pending bills, ledger and account ledger rows follow the same rule: they are sent
            // only when the list has at least one element.
            if (lstBillsPendingDetails.Count > 0)
            {
                SqlParameter pTempBillsPendingDetails = new SqlParameter();
                pTempBillsPendingDetails.ParameterName = "@TempBillsPendingDetails";
                pTempBillsPendingDetails.Value = UnitOfWork.ToDataTable(lstBillsPendingDetails);
                pTempBillsPendingDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTempBillsPendingDetails);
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
            // The DataSet returned here carries the procedure's result sets in order, and the
            // checks below read them by index.
            var result = _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());
            if (result.Tables.Count > 0)
            {
                // The status is the first cell of table 1 and must equal "Success" exactly, with
                // case-sensitive matching. For example, a status of "Success" with 3021 in table 0
                // returns "3021".
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
            }
            // Every other outcome returns the literal "Faild", and callers must test for that
            // exact text.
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
            string Proc = "IURD_SP_MilkOpeningBalanceDetails";
            List<object> paramList = new List<object>();
            // Only the four key values are passed, and the procedure's result comes back as a raw
            // DataSet for the caller to read by table index.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion
        #region----GetFormLoadMilkOpeningBalance----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet GetFormLoadMilkOpeningBalance(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // The procedure called here is sp_GetFormLoadNidhiOpeningBalance, and callers receive
            // whatever tables it returns for these five values.
            string Proc = "sp_GetFormLoadNidhiOpeningBalance";
            List<object> paramList = new List<object>();
            paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            paramList.Add(new SqlParameter("@RoleId", RoleId));
            paramList.Add(new SqlParameter("@UserId", UserId));
            paramList.Add(new SqlParameter("@TransType", TransType));
            // The date reaches the procedure as a string, so its format has to suit whatever
            // conversion the procedure performs.
            paramList.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion

    }
}
