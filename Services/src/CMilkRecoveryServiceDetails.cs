/*
 * Sends milk recovery records to the stored procedure IURD_SP_MilkRecoveryDetails. Each record can
 * carry general info, payment, segment, other-info, comment, loan, bill-adjustment and ledger
 * data. InsertData sends the key and audit values as scalars and adds each supplied object or
 * non-empty list as a table-valued parameter. It then checks that a status table exists before
 * reading the status and the return value. RetriveData calls the same procedure with key fields
 * only, and GetFormLoadMilkRecovery calls sp_GetFormLoadMilkRecovery; both return the raw DataSet.
 * All calls go through the UnitOfWork captured by the constructor.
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
    public class CMilkRecoveryServiceDetails : IMilkRecoveryServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// The UnitOfWork reference is read once from UnitOfWorkOBJ._unitOfWork, and this instance
        /// keeps using it even if the holder is later replaced.
        /// </summary>
        public CMilkRecoveryServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region----InsertData----
        /// <summary>
        /// This method will create new entity in database
        /// <see cref="String"/> class for more information about Insert operation.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C10001_PaymentDetailsEntity lstPaymentDetails, C10001_Segments_DetailsEntity objSegmentsDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, List<C13001_LoanAddLoanDetailsEntity> lstLoanAddLoanDetails, List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails, List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {
            // RetriveData calls this same procedure, so its name and parameter set must stay in
            // step across both methods.
            string Proc = "IURD_SP_MilkRecoveryDetails";
            List<object> paramList = new List<object>();
            // These scalars are always included. ADO.NET leaves out a parameter whose Value is a
            // null reference, so a null string works only if the procedure gives that parameter a
            // default.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));
            paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            paramList.Add(new SqlParameter("@UserId", UserId));

            // The four single objects (general info, payment, segments, other info) are
            // null-checked. The five lists are tested only by Count, so each list must be non-null
            // or the method throws before the database call.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter pGeneralInfoDetails = new SqlParameter();
                pGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                pGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                pGeneralInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pGeneralInfoDetails);
            }
            // Despite its list-style name, lstPaymentDetails is a single
            // C10001_PaymentDetailsEntity and is converted to a DataTable in the same way as the
            // other single objects.
            if (lstPaymentDetails != null)
            {
                SqlParameter pPaymentDetails = new SqlParameter();
                pPaymentDetails.ParameterName = "@TempPaymentDetails";
                pPaymentDetails.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                pPaymentDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pPaymentDetails);
            }
            if (objSegmentsDetails != null)
            {
                SqlParameter pSegmentsDetails = new SqlParameter();
                pSegmentsDetails.ParameterName = "@TempSegmentsDetails";
                pSegmentsDetails.Value = UnitOfWork.ToDataTable(objSegmentsDetails);
                // Every table-valued parameter here uses SqlDbType.Structured, so each DataTable's
                // columns must match the table type the procedure declares for that parameter
                // name.
                pSegmentsDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pSegmentsDetails);
            }
            // Comments, loans, bill-adjustment and ledger lists are each sent only when they hold
            // at least one row. An empty list leaves its parameter out of the call entirely.
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter pCommentsDetails = new SqlParameter();
                pCommentsDetails.ParameterName = "@TempCommentsDetails";
                pCommentsDetails.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                pCommentsDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pCommentsDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter pOtherInfoDetails = new SqlParameter();
                pOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                pOtherInfoDetails.Value = UnitOfWork.ToDataTable(objOtherInfoDetails);
                pOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pOtherInfoDetails);
            }
            if (lstLoanAddLoanDetails.Count > 0)
            {
                SqlParameter pLoanAddLoanDetails = new SqlParameter();
                pLoanAddLoanDetails.ParameterName = "@TempLoanAddLoanDetails";
                pLoanAddLoanDetails.Value = UnitOfWork.ToDataTable(lstLoanAddLoanDetails);
                pLoanAddLoanDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pLoanAddLoanDetails);
            }
            if (lstTowardsBillAdjustedDetails.Count > 0)
            {
                SqlParameter pTowardsBillAdjustedDetails = new SqlParameter();
                pTowardsBillAdjustedDetails.ParameterName = "@TempTowardsBillAdjustedDetails";
                pTowardsBillAdjustedDetails.Value = UnitOfWork.ToDataTable(lstTowardsBillAdjustedDetails);
                pTowardsBillAdjustedDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTowardsBillAdjustedDetails);
            }
            if (lstBillPendingAdjustedDetails.Count > 0)
            {
                SqlParameter pBillPendingAdjustedDetails = new SqlParameter();
                pBillPendingAdjustedDetails.ParameterName = "@TempBillPendingAdjustedDetails";
                pBillPendingAdjustedDetails.Value = UnitOfWork.ToDataTable(lstBillPendingAdjustedDetails);
                pBillPendingAdjustedDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pBillPendingAdjustedDetails);
            }
            // No account ledger table is sent from this method; ledger rows go only through
            // @TempLedgerDetails.
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter pTempLedgerDetails = new SqlParameter();
                pTempLedgerDetails.ParameterName = "@TempLedgerDetails";
                pTempLedgerDetails.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                pTempLedgerDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTempLedgerDetails);
            }
            // The status must be in the first cell of the second result table and the returned
            // value in the first cell of the first; a missing status table or row returns the failure marker.
            var result = _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());
            // With a single result table, or a second table with no rows, this check skips the
            // status read entirely. For example, one table holding 5 returns "Faild" rather than
            // "5".
            if (result.Tables.Count > 1 && result.Tables[1].Rows.Count > 0)
            {
                // The status match is exact and case-sensitive. Only "Success" releases the value
                // in the first cell of table 0.
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
            }
            // Both a missing status and any status other than "Success" end in the literal
            // "Faild", which callers must compare against as spelled.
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
            string Proc = "IURD_SP_MilkRecoveryDetails";
            List<object> paramList = new List<object>();
            // Only the four key fields go to the procedure, and the result comes back as an
            // untouched DataSet for the caller to read.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion
        #region----GetFormLoadMilkRecovery----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet GetFormLoadMilkRecovery(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // Form-load data comes from a different procedure, which is given sub-module, role,
            // user, transaction type and date.
            string Proc = "sp_GetFormLoadMilkRecovery";
            List<object> paramList = new List<object>();
            paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            paramList.Add(new SqlParameter("@RoleId", RoleId));
            paramList.Add(new SqlParameter("@UserId", UserId));
            paramList.Add(new SqlParameter("@TransType", TransType));
            // Date is passed as text, so the procedure must be able to convert the caller's
            // format.
            paramList.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion

    }
}
