/*
 * Saves and reads society receipt and payment vouchers through one stored procedure,
 * IURD_SP_SocReceiptsAndPayments, which ExecWithStoreProcedure runs on the shared unit of work.
 * InsertData sends the voucher's scalar fields and turns each supplied detail object or non-empty
 * list into a table-valued parameter. It then reads a status and a return value from the result
 * sets. RetriveData sends only the action and the voucher identity and hands the raw DataSet back.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Services
{
    /// <summary>
    /// Service for society receipts and payments. It sends up to eleven optional table-valued
    /// parameters to a single save procedure.
    /// </summary>
    public class CSocReceiptsAndPaymentsServiceDetails : ISocReceiptsAndPaymentsServiceDetails
    {
        #region Property
        /// <summary>
        /// Assigned once from UnitOfWorkOBJ._unitOfWork; both methods run their procedure calls
        /// through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CSocReceiptsAndPaymentsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #endregion

        #region Methods

        /// <summary>
        /// On success it returns the first cell of the first result set, such as a generated
        /// voucher number, rather than the word "Success"; on failure it returns "Faild". Every
        /// list argument must be non-null.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
                        C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails,
                        List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                        List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails,
                        List<SP13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetails, List<SPC13001_ImportReceiptAdjustedDetailsEntity> lstImportReceiptAdjustedDetails,
                        List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenominationDetails, List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenominationDetails,
            C10001_AuditStatusDetailsEntity lstAuditStatusDetails)
        {
            // Procedure name used with the parameter array below; RetriveData uses the same name.
            string sqlQuery = "IURD_SP_SocReceiptsAndPayments";

            // A List<object> is used because ExecWithStoreProcedure takes the parameters as an
            // object array, built with ToArray at the call.
            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            // VNumber is an int variable, so this call binds to the name-and-value constructor; a
            // literal 0 written here would bind to the SqlDbType overload and send no value.
            Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
            Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Parameter.Add(new SqlParameter("@UserId", UserId));

            // Each block adds its table parameter only when there is data, so the procedure sees
            // an absent parameter rather than an empty table.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempGeneralInfoDetails";
                // The general info is a single object, so it is converted as one object rather
                // than a list; a null object leaves the parameter out.
                TvpParam.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured marks the value as a table-valued parameter, and SQL Server matches
                // its columns to the table type's columns by position, so the column order of the
                // DataTable from ToDataTable must line up with the procedure's table type.
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            // Count is read without a null check, so a null list stops the call here with an
            // exception before anything is sent.
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempPaymentDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempAccountPaymentDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempLedgerDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempAccountLedgerDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstScrollDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempScrollDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstScrollAdjustDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempScrollAdjustDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstScrollAdjustDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstImportReceiptAdjustedDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempImportReceiptAdjustedDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstImportReceiptAdjustedDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstReceivedDenominationDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempReceivedDenominationDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstReceivedDenominationDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstReturnedDenominationDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempReturnedDenominationDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstReturnedDenominationDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            // A single audit status object is still sent as a table; it becomes a one-row
            // DataTable.
            if (lstAuditStatusDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempAuditStatusDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstAuditStatusDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            // Every parameter collected above goes to the procedure in one call; which tables are
            // present depends on which details were supplied.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
            // The status comes from Tables[1] while the return value comes from Tables[0], so the
            // procedure must return both sets in that order, each with at least one row.
            if (ds.Tables.Count > 1)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so a null status
                // counts as failure; the comparison is exact and case-sensitive, so "success" also
                // fails.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Example: with Tables[1] holding "Success" and Tables[0] holding V-100 in its
                    // first cell, the caller gets "V-100"; the rest of both tables is ignored.
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                // Fewer than two result sets give the same failure text as a non-success status,
                // so callers cannot tell the two cases apart from the return value.
                return "Faild";
            }
        }

        /// <summary>
        /// Reads a saved voucher through the same procedure; the Action value chooses the branch
        /// inside it.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string sqlQuery = "IURD_SP_SocReceiptsAndPayments";

            List<object> Parameter = new List<object>();
            // Only four parameters are sent, so every other parameter of the procedure must have a
            // default for this call to run; CompanyId and UserId are not part of the read.
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Parameter.Add(new SqlParameter("@VNumber", VNumber));

            // The DataSet is returned as is, with no status check, so the caller must know which
            // tables the chosen Action yields.
            return _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
        }

        #endregion
    }
}
