/*
 * Submits a multi-part loan receipt to IURD_SP_MultipleLoanReceipts in one call through the unit
 * of work taken at construction, and reads it back. InsertData sends seven scalar voucher fields
 * and up to eleven table-valued parameters built from the general-info entity and ten detail
 * lists. Some lists are gated by a null check and others by a non-empty Count check, so the latter
 * must be passed non-null. The DataSet is reduced to a single string, and RetriveData reruns the
 * same procedure with only the voucher keys.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
    public class MultipleLoanReceiptsServices : IMultipleLoanReceiptsServices
    {
        /// <summary>
        /// Readonly copy of the reference in the static UnitOfWorkOBJ._unitOfWork at construction
        /// time.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public MultipleLoanReceiptsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Payment, account-payment, ledger, account-ledger, account-transfer and other-account
        /// lists must be non-null because their Count is read; the general-info entity and the
        /// loan-receipt, deposit, charges and comments lists may be null.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            List<C13001_LoanReceiptDetailsEntity> lstLoanReceiptDetails,
            List<C13001_MultipleDepositDetailsEntity> lstMultipleDepositDetails,
            List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails,
            List<C10001_Comments_DetailsEntity> lstCommentsDetails,
            List<C10001_PaymentDetailsEntity> lstPaymentDetails,
            List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails,
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
            List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
            List<C13001_OtherAccountDetailsEntity> lstOtherAccountDetails
            )
        {
            string StoreProc = "IURD_SP_MultipleLoanReceipts";

            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            _paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            _paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            _paramList.Add(new SqlParameter("@UserId", UserId));

            // The general-info entity is the only single-object table here; every other table
            // comes from a list.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempGeneralInfoDetails);
            }

            // Null-checked only, so an empty loan-receipt list still adds @TempLoanReceiptDetails.
            if (lstLoanReceiptDetails != null)
            {
                SqlParameter TempLoanReceiptDetails = new SqlParameter();
                TempLoanReceiptDetails.ParameterName = "@TempLoanReceiptDetails";
                TempLoanReceiptDetails.Value = UnitOfWork.ToDataTable(lstLoanReceiptDetails);
                TempLoanReceiptDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLoanReceiptDetails);
            }

            // Count-gated: a receipt with no payment rows sends no @TempPaymentDetails at all; the
            // list itself must still be non-null.
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter TempPaymentDetails = new SqlParameter();
                TempPaymentDetails.ParameterName = "@TempPaymentDetails";
                TempPaymentDetails.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                TempPaymentDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempPaymentDetails);
            }

            // Null-checked like the loan-receipt list, so an empty comments list still adds its
            // parameter.
            if (lstCommentsDetails != null)
            {
                SqlParameter TempCommentsDetails = new SqlParameter();
                TempCommentsDetails.ParameterName = "@TempCommentsDetails";
                TempCommentsDetails.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                TempCommentsDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempCommentsDetails);
            }

            if (lstMultipleDepositDetails != null)
            {
                SqlParameter TempMultipleDepositDetails = new SqlParameter();
                TempMultipleDepositDetails.ParameterName = "@TempMultipleDepositDetails";
                TempMultipleDepositDetails.Value = UnitOfWork.ToDataTable(lstMultipleDepositDetails);
                TempMultipleDepositDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempMultipleDepositDetails);
            }

            // Charges and deductions follow the null-check rule as well, so an empty list is still
            // sent.
            if (lstChargesDeductionsDetails != null)
            {
                SqlParameter TempChargesDeductionsDetails = new SqlParameter();
                TempChargesDeductionsDetails.ParameterName = "@TempChargesDeductionsDetails";
                TempChargesDeductionsDetails.Value = UnitOfWork.ToDataTable(lstChargesDeductionsDetails);
                TempChargesDeductionsDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempChargesDeductionsDetails);
            }

            // From here on every list is gated by Count, so the account-payment, ledger,
            // account-ledger, transfer and other-account tables are sent only when they hold at
            // least one row.
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter TempAccountPaymentDetails = new SqlParameter();
                TempAccountPaymentDetails.ParameterName = "@TempAccountPaymentDetails";
                TempAccountPaymentDetails.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                TempAccountPaymentDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempAccountPaymentDetails);
            }

            // Ledger and account-ledger rows are separate lists with their own Count checks, so
            // either can be sent without the other.
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter TempLedgerDetails = new SqlParameter();
                TempLedgerDetails.ParameterName = "@TempLedgerDetails";
                TempLedgerDetails.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                TempLedgerDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLedgerDetails);
            }

            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter TempAccountLedgerDetails = new SqlParameter();
                TempAccountLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                TempAccountLedgerDetails.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                TempAccountLedgerDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempAccountLedgerDetails);
            }

            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter TempAccountTransferDetails = new SqlParameter();
                TempAccountTransferDetails.ParameterName = "@TempAccountTransferDetails";
                TempAccountTransferDetails.Value = UnitOfWork.ToDataTable(lstAccountTransferDetails);
                TempAccountTransferDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempAccountTransferDetails);
            }

            // Last optional table; the array then holds the 7 scalars plus between 0 and 11 table
            // parameters, depending on which inputs are non-null or non-empty.
            if (lstOtherAccountDetails.Count > 0)
            {
                SqlParameter TempOtherAccountDetails = new SqlParameter();
                TempOtherAccountDetails.ParameterName = "@TempOtherAccountDetails";
                TempOtherAccountDetails.Value = UnitOfWork.ToDataTable(lstOtherAccountDetails);
                TempOtherAccountDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempOtherAccountDetails);
            }
            // Same status protocol as the other services: the first cell of Tables[1] must equal
            // "Success" for the first cell of Tables[0] to be returned.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());
            // Both result tables must exist before Tables[1] is read; a single table means failure.
            if (ds.Tables.Count > 1)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    // Any other status text, including an empty cell or a different casing such as
                    // "success", returns "Faild".
                    return "Faild";
                }
            }
            return "Faild";
        }

        /// <summary>
        /// Only the voucher keys and Action go to the same procedure; CompanyId, UserId and the
        /// detail tables are not sent, and the DataSet is returned as is.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_MultipleLoanReceipts";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());

        }
    }
}
