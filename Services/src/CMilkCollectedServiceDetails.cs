/*
 * Sends milk collection records and related pending-bill and ledger rows to the stored procedure
 * IURD_SP_MilkCollectedDetails, and reads records and form-load data back. InsertData always sends
 * the key and audit values, and sends each collection of rows as a table-valued parameter only
 * when it has content. It then interprets the first two result tables as a return value and a
 * status. RetriveData uses the same procedure with the key fields only, while
 * GetFormLoadMilkCollected queries sp_GetFormLoadMilkCollected. Every database call goes through
 * the UnitOfWork captured in the constructor.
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
    public class CMilkCollectedServiceDetails : IMilkCollectedServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// The UnitOfWork is read once from UnitOfWorkOBJ._unitOfWork and kept for the life of the
        /// instance, so all three methods use that same object.
        /// </summary>
        public CMilkCollectedServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region----InsertData----
        /// <summary>
        /// This method will create new entity in database
        /// <see cref="String"/> class for more information about Insert operation.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C14001_MilkCollectedDetailsEntity> lstMilkCollectedDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails)
        {
            // The same procedure serves RetriveData, so both methods must be changed together if
            // its name or parameters change.
            string Proc = "IURD_SP_MilkCollectedDetails";
            List<object> paramList = new List<object>();
            // A null string among these scalars is not sent as SQL NULL, because ADO.NET omits a
            // parameter whose Value is a null reference. The procedure must have a default for it,
            // or the call fails.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));
            paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            paramList.Add(new SqlParameter("@UserId", UserId));

            // Only the general info object is tested for null. The four lists are tested by Count
            // alone, so passing null for any of them throws before the database is reached, while
            // an empty list simply omits its parameter.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter pGeneralInfoDetails = new SqlParameter();
                pGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                pGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured makes this a table-valued parameter, so the DataTable built from the
                // entity must match the columns of the table type the procedure expects.
                pGeneralInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pGeneralInfoDetails);
            }
            if (lstMilkCollectedDetails.Count > 0)
            {
                SqlParameter pMilkCollectedDetails = new SqlParameter();
                pMilkCollectedDetails.ParameterName = "@TempMilkCollectedDetails";
                pMilkCollectedDetails.Value = UnitOfWork.ToDataTable(lstMilkCollectedDetails);
                pMilkCollectedDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pMilkCollectedDetails);
            }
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
                // The variable name repeats the ledger block's name, but this block sends the
                // account ledger rows under @TempAccountLedgerDetails.
                SqlParameter pTempLedgerDetails = new SqlParameter();
                pTempLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                pTempLedgerDetails.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                pTempLedgerDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pTempLedgerDetails);
            }
            // The result tables are read by position: index 0 is expected to carry the value to
            // return and index 1 the status.
            var result = _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());
            if (result.Tables.Count > 0)
            {
                // The first cell of the second table is compared with "Success" exactly, including
                // case. For example, a status of "Success" with table 0 holding 88 returns "88",
                // while a status of "Error" falls through to the failure text.
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
            }
            // Any status other than "Success", or a call with no result tables, returns the
            // literal "Faild".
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
            string Proc = "IURD_SP_MilkCollectedDetails";
            List<object> paramList = new List<object>();
            // Only Action, TransType, VSeries and VNumber are sent. The DataSet is returned
            // untouched, so callers read its tables by position.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion
        #region----GetFormLoadMilkCollected----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet GetFormLoadMilkCollected(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // This procedure is separate from the one used for insert and retrieve, and receives
            // the role, user and sub-module context.
            string Proc = "sp_GetFormLoadMilkCollected";
            List<object> paramList = new List<object>();
            paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            paramList.Add(new SqlParameter("@RoleId", RoleId));
            paramList.Add(new SqlParameter("@UserId", UserId));
            paramList.Add(new SqlParameter("@TransType", TransType));
            // Date is passed as text rather than a DateTime, so the string's format must be one
            // the procedure can convert.
            paramList.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion

    }
}
