/*
 * Saves and loads general receipts and payments through the stored procedure
 * IURD_SP_GeneralRecAndPay, and fetches form-load data from sp_GetFormLoadGeneralRecPay.
 * InsertData sends eight scalar header values, then adds each detail section as a table-valued
 * parameter only when it passes its presence test. It then reduces the returned DataSet to one
 * string. RetriveData and GetFormLoadGeneralRecPay return the DataSet unread. Every call runs
 * through the UnitOfWork taken in the constructor.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System.Collections.Generic;
    using System.Data;
    using System;
    using System.Data.SqlClient;
    using Entities;

    public class CGeneralReceiptsAndPayments : IGeneralReceiptsAndPayments
    {
        /// <summary>
        /// Assigned from UnitOfWorkOBJ._unitOfWork when the object is created and shared by all
        /// three methods of the instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CGeneralReceiptsAndPayments()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Payment and segment details arrive here as single entities despite their lst names, so
        /// they are gated on TransId rather than Count. All detail arguments must be non-null,
        /// because each is dereferenced directly.
        /// </summary>
        public string InsertData(
                string Action,
                                        string TransType,
                                        string VSeries,
                                        int VNumber,
                                        string CompanyId,
                                        string UpdateCommment,
                                        string UserId,
                                        DateTime InDate,
                                        C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                        C10001_PaymentDetailsEntity lstPaymentDetails,
                                        C10001_Segments_DetailsEntity lstSegmentsDetails,
                                        List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
                                        List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
                                        List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                        List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
                                        C10001_BillsPendingDetailsEntity objBillsPendingDetails)
        {
            string StrProcName = "IURD_SP_GeneralRecAndPay";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));

            sqlParams.Add(new SqlParameter("@TransType", TransType));

            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@CompanyId", CompanyId));
            sqlParams.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@InDate", InDate));

            // The general-info header is sent only when its TransId is set; a null TransId drops
            // @TempGeneralInfoDetails from the call.
            if (objGeneralInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempGeneralInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // The single payment entity becomes a one-entity table for @TempPaymentDetails, and
            // only when its TransId is set.
            if (lstPaymentDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempPaymentDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_PaymentDetailsEntity>(lstPaymentDetails);
                // Structured passes the table to SQL Server as a table-valued parameter.
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // The segment entity follows the same TransId rule as the payment entity above.
            if (lstSegmentsDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempSegmentsDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_Segments_DetailsEntity>(lstSegmentsDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Comment, other-info, bill-adjustment and ledger sections are each added only when
            // present. Lists count as present when Count > 0, and the other-info entity when its
            // TransId is set.
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempCommentsDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_Comments_DetailsEntity>(lstCommentsDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (objOtherInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempOtherInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_OtherInfoDetailsEntity>(objOtherInfoDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstTowardsBillAdjustedDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempTowardsBillAdjustedDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_TowardsBillAdjustedDetailsEntity>(lstTowardsBillAdjustedDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstBillPendingAdjustedDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBillPendingAdjustedDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BillPendingAdjustedDetailsEntity>(lstBillPendingAdjustedDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempLedgerDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Account ledger rows use the C13001 entity type and go out as
            // @TempAccountLedgerDetails only when at least one row exists.
            if (lstAccountLedgerDetails.Count>0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempAccountLedgerDetails";
                param.Value = UnitOfWork.ToDataTable<C13001_AccountLedgerDetailsEntity>(lstAccountLedgerDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Here the bills-pending entity is gated on TransId, while
            // CDebitAndCreditNoteServiceDetails gates the same entity type on Account.
            if (objBillsPendingDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBillsPendingDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BillsPendingDetailsEntity>(objBillsPendingDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }


            #endregion
            DataSet Dset = _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());

            // On "Success" in the first cell of the second result table, the first cell of the
            // first table is returned. For example, tables ["42"] and ["Success"] give "42". Any
            // other status, or a DataSet with no tables, gives "Faild".
            if (Dset.Tables.Count > 0)
            {
                if ((Convert.ToString(Dset.Tables[1].Rows[0][0]) == "Success"))
                {
                    return Convert.ToString(Dset.Tables[0].Rows[0][0]);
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
        /// Loads a saved voucher from IURD_SP_GeneralRecAndPay by action, type, series, number and
        /// date, with no company or user, and returns the DataSet as produced.
        /// </summary>
        public DataSet RetriveData(
              string Action,
            string TransType,
            string VSeries,
            int VNumber,
            DateTime InDate)
        {
            string StrProcName = "IURD_SP_GeneralRecAndPay";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));

            sqlParams.Add(new SqlParameter("@TransType", TransType));
            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@InDate", InDate));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }

        /// <summary>
        /// Form-load call sending role, user and type to sp_GetFormLoadGeneralRecPay.
        /// CDebitAndCreditNoteServiceDetails calls the same procedure, so a change to its
        /// parameters affects both classes.
        /// </summary>
        public DataSet GetFormLoadGeneralRecPay(string RoleId, string UserId,string TransType)
        {
            string StrProcName = "sp_GetFormLoadGeneralRecPay";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@RoleId", RoleId));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@TransType", TransType));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }
    }
}
