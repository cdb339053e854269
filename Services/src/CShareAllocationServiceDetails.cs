/*
 * Serves the share-allocation screen and a societies receipts-and-payments screen by calling
 * stored procedures through one shared unit of work. The two load methods pass the same five
 * lookup values to their procedures and return the raw DataSet. InsertData packs the scalar
 * voucher fields and every supplied detail section into a single call to
 * IURD_SP_AdditionalSharesDetails, with each section sent as a table-valued parameter. It then
 * turns the reply into a status string. RetriveData calls that same procedure with only the action
 * and the voucher key.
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
    public class CShareAllocationServiceDetails : IShareAllocationServiceDetails
    {
        /// <summary>
        /// Set in the constructor from the static UnitOfWorkOBJ._unitOfWork, so this service shares
        /// that object with the other services here that read the same static.
        /// </summary>
        UnitOfWork _unitOfWork;

        public CShareAllocationServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Passes the five values by name to sp_GetFormLoadSahreAllocation, with no validation or
        /// conversion here; Date stays a string.
        /// </summary>
        public DataSet GetFormLoadShareAllocation(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadSahreAllocation";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
        /// <summary>
        /// Same shape as the share-allocation load and differs only in the procedure it runs.
        /// </summary>
        public DataSet GetFormLoadSocietiesReceiptsAndPayments(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadSocietiesReceiptsAndPayments";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
        /// <summary>
        /// Builds the parameters for one call: eight scalars always, then one table-valued
        /// parameter for each supplied detail section, so between 8 and 17 go out. For example, if
        /// only objGeneralInfoDetails is non-null and only lstLedgerDetails has rows, the call
        /// carries 10 parameters.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, SPC130001_MemberShipDetailsEntity objMemberShipDetails, C13001_SharesLedgerDetailsEntity objSharesLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<TranslateTextDetailsEntity> lstTranslateTextDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {

            string SQuery = "IURD_SP_AdditionalSharesDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Obj_Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
            Obj_Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            // ManuallyVNumber is sent as an int next to VNumber, and this method passes both
            // without reconciling them.
            Obj_Parameter.Add(new SqlParameter("@ManuallyVNumber", ManuallyVNumber));
            // A single-record section is sent only when it is non-null. ToDataTable's result goes
            // out as a Structured (table-valued) parameter, so a null section is left out of the
            // call rather than sent as an empty table.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempGeneralInfoDetails";
                Param.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (objMemberShipDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempMemberShipDetails";
                Param.Value = UnitOfWork.ToDataTable(objMemberShipDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (objSharesLedgerDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempSharesLedgerDetails";
                Param.Value = UnitOfWork.ToDataTable(objSharesLedgerDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // List sections are gated on Count rather than on null, so every list argument must be
            // non-null or this line throws. An empty list means its parameter is omitted.
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempScrollDetails";
                Param.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstTranslateTextDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempTranslateTextDetails";
                Param.Value = UnitOfWork.ToDataTable(lstTranslateTextDetails);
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
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempAccountPaymentDetails";
                Param.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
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
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempPaymentDetails";
                Param.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // The outcome depends only on the procedure's reply: the status is the first cell of
            // its second result table.
            DataSet Ds = _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
            if (Ds.Tables.Count > 0)
            {
                // The comparison is exact and case-sensitive. Anything other than "Success",
                // including a DBNull cell, yields "Faild", and the procedure's own message is
                // dropped.
                if (Convert.ToString(Ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return "Success";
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
        /// Calls the same procedure as InsertData but passes only the action and the voucher key
        /// (TransType, VSeries, VNumber), then hands every result table back to the caller
        /// untouched.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SQuery = "IURD_SP_AdditionalSharesDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }

    }
}
