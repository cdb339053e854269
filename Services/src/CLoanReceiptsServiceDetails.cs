/*
 * Saves and loads loan receipt vouchers through the stored procedure IURD_SP_LoanReceipts, and
 * runs sp_GetFormLoadLoanReceipts for form-load data. InsertData always sends the voucher key
 * fields as scalar parameters. It adds each supplied detail object, and each non-empty list, as a
 * structured (table-valued) parameter. It then runs the procedure through the shared unit of work
 * and reduces the returned result sets to one string. RetriveData sends only the key fields to the
 * same procedure and returns its DataSet unread.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace Services
{
    public class CLoanReceiptsServiceDetails : ILoanReceiptsServiceDetails
    {
        /// <summary>
        /// Every method in this class runs its stored procedure through this unit of work, so the
        /// class opens no connection of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CLoanReceiptsServiceDetails()
        {
            // Only the reference is copied into the readonly field, so a service keeps the object
            // UnitOfWorkOBJ held when the service was constructed.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Always sends seven scalar parameters, then up to eleven structured ones. Single objects
        /// go only when non-null, and lists only when Count is above zero. A null list throws
        /// NullReferenceException at its Count test, so callers pass an empty list to leave a table
        /// out.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
            string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LoanReceiptDetailsEntity lstLoanReceiptDetails,
           List<C10001_PaymentDetailsEntity> lstPaymentDetails,
           List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
           List<C10001_LedgerDetailsEntity> lstLedgerDetails,
           List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
           List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
          List<C13001_ScrollDetailsEntity> lstScrollDetails,
            List<C13001_LoanreceiptsAdjustedDetailsEntity> lstLoanreceiptsAdjustedDetails,
           C13001_LedgerDateEntity objLedgerDate, SPC13001_ImportReceiptAdjustedDetailsEntity objImportReceiptAdjustedDetails)
        {
            string StoreProc = "IURD_SP_LoanReceipts";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));
            Params.Add(new SqlParameter("@CompanyId", CompanyId));
            Params.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Params.Add(new SqlParameter("@UserId", UserId));

            // Each detail is converted with UnitOfWork.ToDataTable and typed Structured so SQL
            // Server receives it as a table-valued parameter. An omitted parameter is simply not
            // sent.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter objSqlParameter1 = new SqlParameter();
                objSqlParameter1.ParameterName = "@TempGeneralInfoDetails";
                objSqlParameter1.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                objSqlParameter1.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter1);
            }

            if (lstLoanReceiptDetails != null)
            {
                SqlParameter objSqlParameter2 = new SqlParameter();
                objSqlParameter2.ParameterName = "@TempLoanReceiptDetails";
                objSqlParameter2.Value = UnitOfWork.ToDataTable(lstLoanReceiptDetails);
                objSqlParameter2.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter2);
            }

            // For example, three payment lines send @TempPaymentDetails built from those three
            // items, while zero lines send no @TempPaymentDetails at all.
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter objSqlParameter3 = new SqlParameter();
                objSqlParameter3.ParameterName = "@TempPaymentDetails";
                objSqlParameter3.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                objSqlParameter3.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter3);
            }
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter objSqlParameter4 = new SqlParameter();
                objSqlParameter4.ParameterName = "@TempAccountPaymentDetails";
                objSqlParameter4.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                objSqlParameter4.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter4);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter objSqlParameter5 = new SqlParameter();
                objSqlParameter5.ParameterName = "@TempLedgerDetails";
                objSqlParameter5.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                objSqlParameter5.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter5);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter objSqlParameter6 = new SqlParameter();
                objSqlParameter6.ParameterName = "@TempAccountLedgerDetails";
                objSqlParameter6.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                objSqlParameter6.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter6);
            }
            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter objSqlParameter7 = new SqlParameter();
                objSqlParameter7.ParameterName = "@TempAccountTransferDetails";
                objSqlParameter7.Value = UnitOfWork.ToDataTable(lstAccountTransferDetails);
                objSqlParameter7.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter7);
            }

            if (lstScrollDetails.Count > 0)
            {
                SqlParameter objSqlParameter8 = new SqlParameter();
                objSqlParameter8.ParameterName = "@TempScrollDetails";
                objSqlParameter8.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                objSqlParameter8.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter8);
            }
            if (lstLoanreceiptsAdjustedDetails.Count > 0)
            {
                SqlParameter objSqlParameter9 = new SqlParameter();
                objSqlParameter9.ParameterName = "@TempLoanreceiptsAdjustedDetails";
                objSqlParameter9.Value = UnitOfWork.ToDataTable(lstLoanreceiptsAdjustedDetails);
                objSqlParameter9.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter9);
            }
            if (objLedgerDate != null)
            {
                SqlParameter objSqlParameter10 = new SqlParameter();
                objSqlParameter10.ParameterName = "@TempLedgerDates";
                objSqlParameter10.Value = UnitOfWork.ToDataTable(objLedgerDate);
                objSqlParameter10.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter10);
            }
            if (objImportReceiptAdjustedDetails != null)
            {
                SqlParameter objSqlParameter11 = new SqlParameter();
                objSqlParameter11.ParameterName = "@TempImportReceiptAdjustedDetails";
                objSqlParameter11.Value = UnitOfWork.ToDataTable(objImportReceiptAdjustedDetails);
                objSqlParameter11.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter11);
            }

            // The reply is read by position: the first cell of the second result set holds a
            // status text, and the first cell of the first result set holds the value handed back.
            var Result = _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
            if (Result.Tables.Count > 0)
            {
                // Only the exact text "Success" counts. For example, tables holding 57 and
                // "Success" return "57", while any other status, including different casing,
                // returns the literal "Faild".
                if (Convert.ToString(Result.Tables[1].Rows[0][0]) == "Success")
                { return Convert.ToString(Result.Tables[0].Rows[0][0]); }
                else
                { return "Faild"; }

            }
            else
            {
                // A reply with no result sets is reported the same way as a non-success status.
                return "Faild";
            }
        }

        /// <summary>
        /// Sends only the four key fields, so the shape of the returned DataSet depends wholly on
        /// the procedure and the Action passed.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries,int VNumber)
        {
            string StoreProc = "IURD_SP_LoanReceipts";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());

        }

        /// <summary>
        /// Passes six scalar values and returns the DataSet unread. Date is sent as a string, so no
        /// date conversion happens here.
        /// </summary>
        public DataSet GetFormLoadLoanReceiptDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType)
        {
            string StoreProc = "sp_GetFormLoadLoanReceipts";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Params.Add(new SqlParameter("@RoleId", RoleId));
            Params.Add(new SqlParameter("@UserId", UserId));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@Date", Date));
            Params.Add(new SqlParameter("@LoanType", LoanType));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
        }
    }
}
