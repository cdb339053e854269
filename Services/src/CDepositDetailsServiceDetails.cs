/*
 * Wraps a set of SQL Server stored procedures behind one service class, packing each caller's
 * values into SqlParameter objects and running them through a shared unit of work. Every method
 * builds a fresh parameter list, adds scalar parameters first, and adds table-valued (Structured)
 * parameters only when the matching entity or table has content. The write methods then read a
 * status cell from the returned DataSet and reduce the outcome to a string: "Success", "Faild",
 * or, for InsertData, the first cell of the first result set. The read methods hand the DataSet
 * back unchanged, so callers must know each procedure's result-set layout.
 */
using DataModel.UnitOfWork;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
  /// <summary>
  /// Holds no per-call state apart from the unit of work, so each method is independent and may be
  /// called in any order.
  /// </summary>
  public  class CDepositDetailsServiceDetails : IDepositDetailsServiceDetails
    {
        /// <summary>
        /// Set once in the constructor and used by every method to run procedures; it is readonly,
        /// so an instance never switches to a different unit of work later.
        /// </summary>
        readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Takes the unit of work from the static UnitOfWorkOBJ member instead of receiving one as
        /// an argument, so this class uses whatever object that member holds when the constructor
        /// runs.
        /// </summary>
        public CDepositDetailsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Inserting Bulk Data
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment
             , string UserId, MasterDetailEntity objMasterDetails, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_DepositGeneralDetailsEntity objDepositGeneralDetails
             , List<C13001_DepositDetailsEntity> lstDepositDetails, C13001_DepositRenewalDetailsEntity objDepositRenewalDetails, C13001_DepositNumberDetailsEntity objDepositNumberDetails
             , C13001_AssignAccountToCustomerEntity objAssignAccountToCustomer, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails
             , C13001_DepositRenewalAccountDetailsEntity objDepositRenewalAccountDetails, C13001_DepositInterestPayableDetailsEntity objDepositInterestPayableDetails, C13001_NomineeDetailsEntity objNomineeDetails
             , List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails
             , List<C10001_LedgerDetailsEntity> lstLedgerDetails, C13001_AccountStatusDetailsEntity objAccountStatusDetails, C13001_AccountStatusDetailsEntity objUpdateAccountStatusDetails
             , List<C13001_DepositPaidDetailsEntity> lstDepositPaidDetails, List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_DepositDetails";
            // Builds the full parameter set for IURD_SP_DepositDetails in one call. The seven
            // scalar parameters are always sent. Each of the eighteen entity arguments becomes an
            // optional table-valued parameter. Every entity and list argument must be non-null,
            // because its key property or Count is read before any decision is made. An empty
            // entity or list is the way to leave its table out.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            // These scalar values are added even when they are null; no check is made on them
            // here, unlike the structured parameters below.
            lstParameters.Add(new SqlParameter("@TransType", TransType));
            lstParameters.Add(new SqlParameter("@VSeries", VSeries));
            lstParameters.Add(new SqlParameter("@VNumber", VNumber));
            lstParameters.Add(new SqlParameter("@CompanyId", CompanyId));
            lstParameters.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            lstParameters.Add(new SqlParameter("@UserId", UserId));

            // The master table is sent only when Name holds text. For example, Name = "" or null
            // drops @TempMasterDetails entirely, while Name = "A" sends it with all of the
            // entity's other fields.
            if (objMasterDetails.Name != null && objMasterDetails.Name != string.Empty)
            {
                SqlParameter _MasterParameter = new SqlParameter();
                _MasterParameter.ParameterName = "@TempMasterDetails";
                // A single entity is handed to UnitOfWork.ToDataTable to form the table value, so
                // its shape must match the table type the procedure declares for this parameter.
                _MasterParameter.Value = UnitOfWork.ToDataTable(objMasterDetails);
                // Structured marks the value as a table-valued parameter; without it the DataTable
                // would not be sent as a table type.
                _MasterParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_MasterParameter);
            }
            // General info is gated on Branch; whatever other fields are filled, an empty Branch
            // leaves this table out.
            if (objGeneralInfoDetails.Branch != null && objGeneralInfoDetails.Branch != string.Empty)
            {
                SqlParameter _GeneralInfoParameter = new SqlParameter();
                _GeneralInfoParameter.ParameterName = "@TempGeneralInfoDetails";
                _GeneralInfoParameter.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                _GeneralInfoParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_GeneralInfoParameter);
            }
            // Deposit general details are gated on AccountNo being non-empty.
            if (objDepositGeneralDetails.AccountNo != null && objDepositGeneralDetails.AccountNo != string.Empty)
            {
                SqlParameter _DepositGeneralParameter = new SqlParameter();
                _DepositGeneralParameter.ParameterName = "@TempDepositGeneralDetails";
                _DepositGeneralParameter.Value = UnitOfWork.ToDataTable(objDepositGeneralDetails);
                _DepositGeneralParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositGeneralParameter);
            }
            // Lists are gated on Count rather than on a field, so a list holding one entry with
            // blank fields is still sent as a one-row table.
            if (lstDepositDetails.Count > 0)
            {
                SqlParameter _DepositParameter = new SqlParameter();
                _DepositParameter.ParameterName = "@TempDepositDetails";
                _DepositParameter.Value = UnitOfWork.ToDataTable(lstDepositDetails);
                _DepositParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositParameter);
            }
            // Renewal details are sent only when OldAccountNo is filled, so this table goes with a
            // known previous account number.
            if (objDepositRenewalDetails.OldAccountNo != null && objDepositRenewalDetails.OldAccountNo != string.Empty)
            {
                SqlParameter _DepositRenewalParameter = new SqlParameter();
                _DepositRenewalParameter.ParameterName = "@TempDepositRenewalDetails";
                _DepositRenewalParameter.Value = UnitOfWork.ToDataTable(objDepositRenewalDetails);
                _DepositRenewalParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositRenewalParameter);
            }
            // Deposit number details are gated on Type being non-empty.
            if (objDepositNumberDetails.Type != null && objDepositNumberDetails.Type != string.Empty)
            {
                SqlParameter _DepositNumberParameter = new SqlParameter();
                _DepositNumberParameter.ParameterName = "@TempDepositNumberDetails";
                _DepositNumberParameter.Value = UnitOfWork.ToDataTable(objDepositNumberDetails);
                _DepositNumberParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositNumberParameter);
            }
            // The account-to-customer assignment is included only when Executive holds text.
            if (objAssignAccountToCustomer.Executive != null && objAssignAccountToCustomer.Executive != string.Empty)
            {
                SqlParameter _AssignAccountToCustomerParameter = new SqlParameter();
                _AssignAccountToCustomerParameter.ParameterName = "@TempAssignAccountToCustomer";
                _AssignAccountToCustomerParameter.Value = UnitOfWork.ToDataTable(objAssignAccountToCustomer);
                _AssignAccountToCustomerParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AssignAccountToCustomerParameter);
            }
            // Payment rows go as @TempPaymentDetails only when the list has at least one entry.
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter _PaymentParammeter = new SqlParameter();
                _PaymentParammeter.ParameterName = "@TempPaymentDetails";
                _PaymentParammeter.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                _PaymentParammeter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_PaymentParammeter);
            }
            // Account payment rows are sent under their own parameter name, separate from the
            // general payment list above.
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter _AccountPaymentParammeter = new SqlParameter();
                _AccountPaymentParammeter.ParameterName = "@TempAccountPaymentDetails";
                _AccountPaymentParammeter.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                _AccountPaymentParammeter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AccountPaymentParammeter);
            }
            // Renewal account details use the same OldAccountNo gate as the renewal details, but
            // each object is checked on its own, so either one can be sent without the other.
            if (objDepositRenewalAccountDetails.OldAccountNo != null && objDepositRenewalAccountDetails.OldAccountNo != string.Empty)
            {
                SqlParameter _DepositRenewalAccountParameter = new SqlParameter();
                _DepositRenewalAccountParameter.ParameterName = "@TempDepositRenewalAccountDetails";
                _DepositRenewalAccountParameter.Value = UnitOfWork.ToDataTable(objDepositRenewalAccountDetails);
                _DepositRenewalAccountParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositRenewalAccountParameter);
            }
            // Interest payable details are gated on their own AccountNo, not on the deposit
            // general AccountNo.
            if (objDepositInterestPayableDetails.AccountNo != null && objDepositInterestPayableDetails.AccountNo != string.Empty)
            {
                SqlParameter _DepositInterestPayableParameter = new SqlParameter();
                _DepositInterestPayableParameter.ParameterName = "@TempDepositInterestPayableDetails";
                _DepositInterestPayableParameter.Value = UnitOfWork.ToDataTable(objDepositInterestPayableDetails);
                _DepositInterestPayableParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositInterestPayableParameter);
            }
            // Nominee details are sent only when NomineeName holds text.
            if (objNomineeDetails.NomineeName != null && objNomineeDetails.NomineeName != string.Empty)
            {
                SqlParameter _NomineeParameter = new SqlParameter();
                _NomineeParameter.ParameterName = "@TempNomineeDetails";
                _NomineeParameter.Value = UnitOfWork.ToDataTable(objNomineeDetails);
                _NomineeParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_NomineeParameter);
            }
            // General ledger rows and account ledger rows are separate lists with separate
            // parameters; each is included on its own Count.
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter _LedgerParameter = new SqlParameter();
                _LedgerParameter.ParameterName = "@TempLedgerDetails";
                _LedgerParameter.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                _LedgerParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_LedgerParameter);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter _AccountLedgerParameter = new SqlParameter();
                _AccountLedgerParameter.ParameterName = "@TempAccountLedgerDetails";
                _AccountLedgerParameter.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                _AccountLedgerParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AccountLedgerParameter);
            }
            // Transfer rows are included only when the list is non-empty.
            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter _AccountTransferParameter = new SqlParameter();
                _AccountTransferParameter.ParameterName = "@TempAccountTransferDetails";
                _AccountTransferParameter.Value = UnitOfWork.ToDataTable(lstAccountTransferDetails);
                _AccountTransferParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AccountTransferParameter);
            }
            // Scroll rows are included only when the list is non-empty.
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter _ScrollParameter = new SqlParameter();
                _ScrollParameter.ParameterName = "@TempScrollDetails";
                _ScrollParameter.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                _ScrollParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ScrollParameter);
            }
            // Two arguments of the same entity type are passed under different parameter names.
            // Each is gated on its own AccountNo, so the procedure can receive one, both or
            // neither.
            if (objAccountStatusDetails.AccountNo != null && objAccountStatusDetails.AccountNo != string.Empty)
            {
                SqlParameter _AccountStatusDetailsParameter = new SqlParameter();
                _AccountStatusDetailsParameter.ParameterName = "@TempAccountStatusDetails";
                _AccountStatusDetailsParameter.Value = UnitOfWork.ToDataTable(objAccountStatusDetails);
                _AccountStatusDetailsParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AccountStatusDetailsParameter);
            }
            // This second status object goes as @TempUpdateAccountStatusDetails, so its rows stay
            // apart from those in @TempAccountStatusDetails even though the type is the same.
            if (objUpdateAccountStatusDetails.AccountNo != null && objUpdateAccountStatusDetails.AccountNo != string.Empty)
            {
                SqlParameter _UpdateAccountStatusDetailsParameter = new SqlParameter();
                _UpdateAccountStatusDetailsParameter.ParameterName = "@TempUpdateAccountStatusDetails";
                _UpdateAccountStatusDetailsParameter.Value = UnitOfWork.ToDataTable(objUpdateAccountStatusDetails);
                _UpdateAccountStatusDetailsParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_UpdateAccountStatusDetailsParameter);
            }
            // Paid-details rows are included only when the list is non-empty.
            if (lstDepositPaidDetails.Count > 0)
            {
                SqlParameter _DepositPaidDetailsParameter = new SqlParameter();
                _DepositPaidDetailsParameter.ParameterName = "@TempDepositPaidDetails";
                _DepositPaidDetailsParameter.Value = UnitOfWork.ToDataTable(lstDepositPaidDetails);
                _DepositPaidDetailsParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_DepositPaidDetailsParameter);
            }
            // Branch assignment rows are the last optional table; like the others, an empty list
            // omits the parameter.
            if (lstAssignBrachesToMasters.Count > 0)
            {
                SqlParameter _AssignBrachesToMastersParameter = new SqlParameter();
                _AssignBrachesToMastersParameter.ParameterName = "@TempAssignBrachesToMasters";
                _AssignBrachesToMastersParameter.Value = UnitOfWork.ToDataTable(lstAssignBrachesToMasters);
                _AssignBrachesToMastersParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_AssignBrachesToMastersParameter);
            }
            // All scalar and table parameters go in a single call, so the procedure receives the
            // whole set at once.
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            // A data set with fewer than two tables is treated as a failure instead of throwing.
            if (ds.Tables.Count > 1)
            {
                // The status is read from the second result set, not the first. The comparison is
                // ordinal and case-sensitive: "Success" passes, while "success" or a DBNull cell
                // (Convert.ToString gives "") returns "Faild". The code expects Tables[1] to
                // contain at least one row.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // On success the caller receives the first cell of the first result set
                    // converted to a string, not the word "Success". Callers that compare against
                    // "Success" must allow for this.
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);

                }
                else
                {
                    // A status other than "Success" is reduced to this fixed string; the
                    // procedure's own message is not passed on.
                    return "Faild";
                }
            }
            else
            {
                // This is reached when the procedure returns fewer than two result sets. It gives the
                // same "Faild" string as a rejected status, so callers cannot tell the two apart.
                return "Faild";
            }
        }
        /// <summary>
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string InsertImportData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment
             , string UserId, string PostAccount, System.Data.DataTable dtImportData)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_ImportDepositDetails";
            // Sends caller-built rows to IURD_SP_ImportDepositDetails. It takes the same scalar
            // values as InsertData plus PostAccount, and returns only "Success" or "Faild", never
            // a value from the data set.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            lstParameters.Add(new SqlParameter("@TransType", TransType));
            lstParameters.Add(new SqlParameter("@VSeries", VSeries));
            lstParameters.Add(new SqlParameter("@VNumber", VNumber));
            lstParameters.Add(new SqlParameter("@CompanyId", CompanyId));
            lstParameters.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            lstParameters.Add(new SqlParameter("@UserId", UserId));
            // PostAccount is added with the other scalars and is sent even when null or empty.
            lstParameters.Add(new SqlParameter("@PostAccount", PostAccount));

            // A table with no rows is not sent at all. The procedure then runs with scalar
            // parameters only, and its status result still decides the return value.
            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempImportDeposits";
                // The DataTable is passed as given, so its column order and types must match the
                // procedure's table type. It must also be non-null, since Rows is read first.
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            // Both the zero-table case and the one-table case end in "Faild"; only a data set with
            // at least two tables can return "Success".
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    // As in InsertData, the status is taken from the second result set's first
                    // cell and compared ordinally with "Success".
                    if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                    {
                        // Returns the literal "Success" rather than a value from Tables[0], so
                        // nothing the procedure generates reaches the caller.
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
            else
            {
                return "Faild";
            }
        }
        /// <summary>
        /// Getting Data From Store Procedure Using Revpective Action
        /// With Out Stucturedata
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_DepositDetails";
            // Calls the same procedure as InsertData but with just four scalar parameters and no
            // CompanyId, UserId or tables. Action decides what the procedure returns. The DataSet
            // is returned without a status check, so an empty or error result set reaches the
            // caller as is.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            lstParameters.Add(new SqlParameter("@TransType", TransType));
            lstParameters.Add(new SqlParameter("@VSeries", VSeries));
            // VNumber is an int here and in InsertData, so both methods bind it the same way.
            lstParameters.Add(new SqlParameter("@VNumber", VNumber));
            //here we are executing sps with parameter
            return _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
        }
        /// <summary>
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportMilkOpeningLiters(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment
             , string UserId, string PostAccount, System.Data.DataTable dtImportData)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_ImportNidhiCustomerOpeningLiters";
            // Follows the same steps as InsertImportData against
            // IURD_SP_ImportNidhiCustomerOpeningLiters, with the rows sent as
            // @TempMilkOpeningLiters. The status is again read from the second result set.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            lstParameters.Add(new SqlParameter("@TransType", TransType));
            lstParameters.Add(new SqlParameter("@VSeries", VSeries));
            lstParameters.Add(new SqlParameter("@VNumber", VNumber));
            lstParameters.Add(new SqlParameter("@CompanyId", CompanyId));
            lstParameters.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            lstParameters.Add(new SqlParameter("@UserId", UserId));
            lstParameters.Add(new SqlParameter("@PostAccount", PostAccount));

            // With zero rows the table parameter is left out, and the outcome depends only on the
            // procedure's status result.
            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempMilkOpeningLiters";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    // The status check is case-sensitive and needs a row in Tables[1]; for
                    // example, two tables with Tables[1] holding "Success" return "Success", and
                    // anything else returns "Faild".
                    if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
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
            else
            {
                return "Faild";
            }
        }
        /// <summary>
        /// Unlike the methods above, this one sends no scalar parameters, only the optional table.
        /// It reads the status from the first result set instead of the second, so the procedure's
        /// result layout differs from IURD_SP_DepositDetails.
        /// </summary>
        public string ImportOpeningLedgerDetails(System.Data.DataTable dtImportData)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_ImportOpeningLedgerDetails";
            // With an empty DataTable this list stays empty, and the procedure is called with no
            // parameters at all.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempImportOpeningLedgerDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            // The status lives in Tables[0], so one result set is enough here; for example, a
            // single table whose first cell is "Success" returns "Success".
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Tables[0] must hold at least one row when any table comes back, because the
                // first cell is read directly.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportGoldLoanDetails(System.Data.DataTable dtOrnamentDetails, System.Data.DataTable dtOrnamentsSummeryDetails)
        {
            // Sends two independent tables to IURD_SP_ImportGoldLoanDetails. Each is added only
            // when it has rows, so the procedure may receive both, one or neither. Both arguments
            // must be non-null.
            string proc = "IURD_SP_ImportGoldLoanDetails";
            var lstParameters = new List<object>();

            if (dtOrnamentDetails.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempOrnamentDetails";
                _ImportDataParameter.Value = dtOrnamentDetails;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            // The variable name _ImportDataParameter is reused because each declaration sits in
            // its own block; the two SqlParameter objects are separate and carry different
            // parameter names.
            if (dtOrnamentsSummeryDetails.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempOrnamentsSummeryDetails"; 
                _ImportDataParameter.Value = dtOrnamentsSummeryDetails;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            // The parameter list holds the detail table first and the summary table second when
            // both are present, but each is identified by its own name.
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The status is read from the first result set, the same layout as
                // ImportOpeningLedgerDetails.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Getting Data From Store Procedure Using Revpective Action
        /// With Out Stucturedata
        /// </summary>
        public DataSet GetFormLoadDeposits(int Action, string RoleId, string UserId, string TransType, string Date, string AccountType, string Branch, string Customer, string OldAccountNo, string MemberNo, string SubModlueId)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "sp_GetFormLoadDeposits";
            // Gathers all filter values for sp_GetFormLoadDeposits and returns the procedure's
            // DataSet unchanged. Action is an int here, unlike the string Action used by the other
            // procedures. Any argument may be null, since none is checked before binding.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            lstParameters.Add(new SqlParameter("@RoleId", RoleId));
            lstParameters.Add(new SqlParameter("@UserId", UserId));
            lstParameters.Add(new SqlParameter("@TransType", TransType));
            // Date is bound as a string, so its format is whatever the caller supplies; this
            // method does no parsing or validation.
            lstParameters.Add(new SqlParameter("@Date", Date));
            lstParameters.Add(new SqlParameter("@AccountType", AccountType));
            lstParameters.Add(new SqlParameter("@Branch", Branch));
            lstParameters.Add(new SqlParameter("@Customer", Customer));
            lstParameters.Add(new SqlParameter("@OldAccountNo", OldAccountNo));
            lstParameters.Add(new SqlParameter("@MemberNo", MemberNo));
            // The SubModlueId argument is bound to @DepositType, so the C# name and the
            // procedure's parameter name differ.
            lstParameters.Add(new SqlParameter("@DepositType", SubModlueId));

            //here we are executing sps with parameter
            return _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());

        }

        /// <summary>
        /// Insert Fix Date Details
        /// </summary>
        public string InsertFixDateDetails(string UserId, string Action, FixDateDetailsEntity objFixDateDetails)
        {
            //here we are attaching proc to succeeding sql command.
            string proc = "IURD_SP_FixDateDetails";
            // Sends an optional fixed-date table to IURD_SP_FixDateDetails with Action and UserId,
            // and reads the status from the first result set.
            var lstParameters = new List<object>();
            //Here we are using the SQLParameter class to describe the parameters passed to the stored procedure.
            //Add Parameter to the stored procudure
            lstParameters.Add(new SqlParameter("@Action", Action));
            lstParameters.Add(new SqlParameter("@UserId", UserId));
            // The gate checks only for null. An empty-string UserId still sends
            // @TempFixDateDetails, unlike the null-or-empty checks in InsertData.
            if (objFixDateDetails.UserId != null)
            {
                SqlParameter _FixDateDetails = new SqlParameter();
                _FixDateDetails.ParameterName = "@TempFixDateDetails";
                // The single entity goes through UnitOfWork.ToDataTable, as in InsertData, so its
                // shape must match the procedure's table type.
                _FixDateDetails.Value = UnitOfWork.ToDataTable(objFixDateDetails);
                _FixDateDetails.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_FixDateDetails);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Tables[0] must contain a row; a first cell of "Success" returns "Success", and
                // any other text returns "Faild".
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportDepositPaidLedgers(System.Data.DataTable dtImportData)
        {
            // Runs IURD_SP_ImportDepositPaidLedgers with one optional table and no scalar
            // parameters, then reads the status from the first result set.
            string proc = "IURD_SP_ImportDepositPaidLedgers";
            var lstParameters = new List<object>();

            // An empty table sends nothing, so the procedure runs with no arguments and its status
            // still decides the return value.
            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempDepositPaidLedgers";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The comparison is ordinal; a DBNull status becomes "" through Convert.ToString
                // and results in "Faild".
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportGaurantors(System.Data.DataTable dtImportData)
        {
            // Runs IURD_SP_ImportGaurantors with the optional table; the outcome handling matches
            // the other single-table imports.
            string proc = "IURD_SP_ImportGaurantors";
            var lstParameters = new List<object>();

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                // The parameter name spelled @TempGurantorsDetails must match the procedure's
                // declaration exactly, regardless of how the method and procedure names are
                // spelled.
                _ImportDataParameter.ParameterName = "@TempGurantorsDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Reads the first cell of the first result set, so that set must hold a row
                // whenever any table is returned.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportTranslateText(System.Data.DataTable dtImportData)
        {
            // Sends translation rows to IURD_SP_ImportTranslateText, following the same
            // single-table import and status steps.
            string proc = "IURD_SP_ImportTranslateText";
            var lstParameters = new List<object>();

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempTranslateTextDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The check is case-sensitive and exact; a status such as "Success " with a
                // trailing space returns "Faild".
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportNomineeDetails(System.Data.DataTable dtImportData)
        {
            // Sends nominee rows to IURD_SP_ImportNomineeDetails as one optional table, and reads
            // the status from the first result set.
            string proc = "IURD_SP_ImportNomineeDetails";
            var lstParameters = new List<object>();

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                // The parameter name matches the one InsertData uses for nominee details, but here
                // the table comes straight from the caller rather than from ToDataTable.
                _ImportDataParameter.ParameterName = "@TempNomineeDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportDepositIntAdjustDetails(System.Data.DataTable dtImportData)
        {
            // Sends interest adjustment rows to IURD_SP_ImportDepositIntAdjustDetails, using the
            // single-table import steps.
            string proc = "IURD_SP_ImportDepositIntAdjustDetails";
            var lstParameters = new List<object>();

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                // The rows go under @TempDepositInterestPayableDetails, the same name InsertData
                // uses, but to a different procedure, whose table type sets the required columns.
                _ImportDataParameter.ParameterName = "@TempDepositInterestPayableDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
        /// Insert New Entries Using Exel Data In Data Table
        /// </summary>
        public string ImportLoansOpeningBalance(System.Data.DataTable dtImportData)
        {
            // Sends loan opening balances to IURD_SP_ImportLoansOpeningBalance as
            // @TempLoanAddLoanDetails, following the same single-table import steps.
            string proc = "IURD_SP_ImportLoansOpeningBalance";
            var lstParameters = new List<object>();

            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter _ImportDataParameter = new SqlParameter();
                _ImportDataParameter.ParameterName = "@TempLoanAddLoanDetails";
                _ImportDataParameter.Value = dtImportData;
                _ImportDataParameter.SqlDbType = SqlDbType.Structured;
                lstParameters.Add(_ImportDataParameter);
            }
            // The result goes through the same first-table status check as the other single-table
            // imports.
            var ds = _unitOfWork.ExecWithStoreProcedure(proc, lstParameters.ToArray());
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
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
                // Reached when the procedure returns no tables; this gives the same "Faild" as a
                // non-"Success" status, so callers cannot tell the two cases apart.
                return "Faild";
            }
        }
    }
}
