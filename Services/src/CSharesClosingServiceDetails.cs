/*
 * Backs the share-closing screen, plus an RD receipt form load, by running stored procedures
 * through a shared unit of work. The form-load methods forward five lookup values and return the
 * procedure's DataSet as is. InsertData sends seven scalar voucher fields to
 * IURD_SP_ShareClosingDetails, along with each supplied detail section as a table-valued
 * parameter, and reduces the reply to a status string. RetriveData calls that procedure again with
 * only the action and the voucher key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;
using System.Data.OleDb;
using Entities;
namespace Services
{
    public class CSharesClosingServiceDetails : ISharesClosingServiceDetails
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork when the constructor runs; this class
        /// neither creates nor disposes its own.
        /// </summary>
        UnitOfWork _unitOfWork;

        public CSharesClosingServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Forwards the five load values unchanged to sp_GetFormLoadSahreClosing.
        /// </summary>
        public DataSet GetFormLoadSharesClosing(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadSahreClosing";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
        /// <summary>
        /// Sends 7 scalar parameters, then up to 8 table-valued ones: general info when it is
        /// non-null, and each of the seven lists when it has rows. With general info, two closing
        /// rows and one ledger row, the call carries 10 parameters.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_ShareClosingDetailsEntity> objShareClosingDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {

            string SQuery = "IURD_SP_ShareClosingDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Obj_Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
           
            Obj_Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
    
            // Only the single general-info record is null-checked. The seven lists after it are
            // tested by Count, so callers must pass empty lists, never null.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempGeneralInfoDetails";
                Param.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // Each non-empty list is converted with ToDataTable and marked Structured so it
            // travels as a table-valued parameter; an empty list is simply left out of the call.
            if (objShareClosingDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempShareClosingDetails";
                Param.Value = UnitOfWork.ToDataTable(objShareClosingDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempPaymentDetails";
                Param.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempAccountPaymentDetails";
                Param.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempAccountTransferDetails";
                Param.Value = UnitOfWork.ToDataTable(lstAccountTransferDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempScrollDetails";
                Param.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstSharesLedgerDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempSharesLedgerDetails";
                Param.Value = UnitOfWork.ToDataTable(lstSharesLedgerDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempLedgerDetails";
                Param.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }

            // The whole voucher goes in one procedure call, and the outcome is judged only from
            // the returned DataSet.
            DataSet Ds = _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
            if (Ds.Tables.Count > 0)
            {
                // The status is the first cell of the second result table, compared exactly with
                // "Success".
                if (Convert.ToString(Ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Returns that cell's text, which at this point equals "Success", so callers
                    // see the same value the allocation service returns.
                    return Convert.ToString(Ds.Tables[1].Rows[0][0]);
                }
                else
                {
                    // Any other status, including a DBNull cell, becomes the fixed "Faild", and
                    // the procedure's message is not passed on.
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Uses the same procedure as InsertData but passes only the action and the voucher key,
        /// returning all result tables unprocessed for the caller to read.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SQuery = "IURD_SP_ShareClosingDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
        /// <summary>
        /// Forwards the same five lookup values to sp_GetFormLoadRDReceipt; it touches nothing in
        /// the closing procedure.
        /// </summary>
        public DataSet GetFormLoadRDReceipt(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadRDReceipt";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
    }
}
