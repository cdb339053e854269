/*
 * Runs a set of loan-related stored procedures. Each public method packs its arguments into
 * SqlParameter objects and makes one call through the unit of work captured at construction. The
 * result is either handed back as a DataSet or reduced to a status string. InsertData is the heavy
 * path: it turns many optional detail objects and lists into table-valued parameters for
 * IURD_SP_LoanDetails, the same procedure RetriveData reads from with only its four key values.
 * The methods that return a string treat the exact text "Success" in a fixed result cell as
 * success and return the literal "Faild" otherwise. No state besides the unit of work is kept
 * between calls, so the methods can be called in any order.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace Services
{
    /// <summary>
    /// The class does no validation of its own. Every business rule, and every meaning of the
    /// Action and TransType codes, lives in the stored procedures it calls. Adding a parameter here
    /// therefore means the procedure must declare one with the same @ name.
    /// </summary>
    public class LoansServices : ILoansServices
    {
        /// <summary>
        /// This is the data access object every method runs its procedure through. It is readonly,
        /// so it stays the one taken in the constructor for the life of the service.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public LoansServices()
        {
            // The unit of work is read from UnitOfWorkOBJ._unitOfWork rather than passed in, so
            // the service keeps the object that member holds at construction. A later reassignment
            // of that member does not reach services already built.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// InsertData
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, Int32 VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, MasterDetailEntity objMasterDetails, C13001_LoanGeneralDetailsEntity objLoanGeneralDetails,
            C13001_LoanEMIDetailsEntity objLoanEMIDetails, C13001_LoanOpeningDetailsEntity objLoanOpeningDetails, C13001_AssignAccountToCustomerEntity objAssignAccountToCustomer,
            List<SP13001_LoanDepositDetailsEntity> lstLoanDepositDetails, List<C13001_LoanOrnamentDetailsEntity> lstLoanOrnamentDetails,
            C13001_LoanOrnamentsSummeryDetailsEntity objLoanOrnamentsSummeryDetails, List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetails,
            List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails, List<C13001_LoansPaidDetailsEntity> lstLoansPaidDetails,
            List<C13001_LoanAdditionalAccountsEntity> lstLoanAdditionalAccounts, List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C13001_GurantorsDetailsEntity> lstGurantorsDetails,
            List<C13001_DocumentDetailsEntity> lstDocumentDetails, List<C13001_InsuranceDetailsEntity> lstInsuranceDetails, C13001_BoardDetailsEntity objBoardDetails,
            List<C13001_LoanOtherDetailsEntity> lstLoanOtherDetails, List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails,
            List<C13001_LoanOtherLoanDetailsEntity> lstLoanOtherLoanDetails, List<C13001_LienStatusDetailsEntity> lstLienStatusDetails,
            List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
            List<C13001_LoanAddLoanDetailsEntity> lstLoanAddLoanDetails, C13001_LoanInsuranceInfoEntity objLoanInsuranceInfo, C13001_LoanVehicleDetailsEntity objLoanVehicleDetails,
            C13001_SupplierHireDetailsEntity objSupplierHireDetails, List<C13001_PaidHireDetailsEntity> lstPaidHireDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails,
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
            C13001_AccountStatusDetailsEntity objAccountStatusDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, C13001_DailyFinanceDetailsEntity objDailyFinanceDetails,
            C13001_LoanRescheduleDetailsEntity objLoanRescheduleDetails, C13001_LoanSecurityDetailsEntity objLoanSecurityDetails, List<C13001_LoanDrawalDetailsEntity> lstLoanDrawalDetails,
            List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters, C10001_OrnamentImageEntity objOrnamentImage, C13001_InsuranceHeaderEntity objInsuranceHeader,
            List<T13001_LoanInstallmentsEntity> lstLoanInstallments
            )
        {
            // The seven scalar values are always sent. Each detail argument tested below becomes
            // an optional table-valued parameter, added only when it has content. A call for one
            // kind of transaction can therefore pass nulls and empty lists for every section it
            // does not use.
            string ProcedureName = "IURD_SP_LoanDetails";

            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));

            // Single-object sections are skipped only when the reference is null. A non-null
            // object is converted and sent even if all its fields are empty, because nothing but
            // the reference is tested.
            if (objGeneralInfoDetails != null)
            {
                // Every section follows the same four steps: create the parameter, give it the
                // procedure's @ name, fill it with the DataTable from UnitOfWork.ToDataTable, and
                // mark it Structured so SqlClient sends it as a table-valued parameter. SQL Server
                // matches a DataTable to the procedure's table type by column position, so column
                // order and types must line up.
                SqlParameter paramobjGeneralInfoDetails = new SqlParameter();
                paramobjGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                paramobjGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                paramobjGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjGeneralInfoDetails);
            }
            if (objMasterDetails != null)
            {
                SqlParameter paramobjMasterDetails = new SqlParameter();
                paramobjMasterDetails.ParameterName = "@TempMasterDetails";
                paramobjMasterDetails.Value = UnitOfWork.ToDataTable(objMasterDetails);
                paramobjMasterDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjMasterDetails);
            }
            if (objLoanGeneralDetails != null)
            {
                SqlParameter paramobjLoanGeneralDetails = new SqlParameter();
                paramobjLoanGeneralDetails.ParameterName = "@TempLoanGeneralDetails";
                paramobjLoanGeneralDetails.Value = UnitOfWork.ToDataTable(objLoanGeneralDetails);
                paramobjLoanGeneralDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanGeneralDetails);
            }
            if (objLoanEMIDetails != null)
            {
                SqlParameter paramobjLoanEMIDetails = new SqlParameter();
                paramobjLoanEMIDetails.ParameterName = "@TempLoanEMIDetails";
                paramobjLoanEMIDetails.Value = UnitOfWork.ToDataTable(objLoanEMIDetails);
                paramobjLoanEMIDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanEMIDetails);
            }
            if (objLoanOpeningDetails != null)
            {
                SqlParameter paramobjLoanOpeningDetails = new SqlParameter();
                paramobjLoanOpeningDetails.ParameterName = "@TempLoanOpeningDetails";
                paramobjLoanOpeningDetails.Value = UnitOfWork.ToDataTable(objLoanOpeningDetails);
                paramobjLoanOpeningDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanOpeningDetails);
            }
            if (objAssignAccountToCustomer != null)
            {
                SqlParameter paramobjAssignAccountToCustomer = new SqlParameter();
                paramobjAssignAccountToCustomer.ParameterName = "@TempAssignAccountToCustomer";
                paramobjAssignAccountToCustomer.Value = UnitOfWork.ToDataTable(objAssignAccountToCustomer);
                paramobjAssignAccountToCustomer.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjAssignAccountToCustomer);
            }
            // List sections are tested with Count instead of a null check, so each list argument
            // must be a non-null list; pass an empty one to skip the section. An empty list
            // reaches the procedure the same way as a null object section, as a parameter left off
            // the call.
            if (lstLoanDepositDetails.Count > 0)
            {
                SqlParameter paramlstLoanDepositDetails = new SqlParameter();
                paramlstLoanDepositDetails.ParameterName = "@TempLoanDepositDetails";
                paramlstLoanDepositDetails.Value = UnitOfWork.ToDataTable(lstLoanDepositDetails);
                paramlstLoanDepositDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanDepositDetails);
            }
            // Ornament lines and the ornament summary are checked separately, so either can be
            // sent without the other. Any consistency between the two is left to the procedure.
            if (lstLoanOrnamentDetails.Count > 0)
            {
                SqlParameter paramlstLoanOrnamentDetails = new SqlParameter();
                paramlstLoanOrnamentDetails.ParameterName = "@TempLoanOrnamentDetails";
                paramlstLoanOrnamentDetails.Value = UnitOfWork.ToDataTable(lstLoanOrnamentDetails);
                paramlstLoanOrnamentDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanOrnamentDetails);
            }
            if (objLoanOrnamentsSummeryDetails != null)
            {
                SqlParameter paramobjLoanOrnamentsSummeryDetails = new SqlParameter();
                paramobjLoanOrnamentsSummeryDetails.ParameterName = "@TempLoanOrnamentsSummeryDetails";
                paramobjLoanOrnamentsSummeryDetails.Value = UnitOfWork.ToDataTable(objLoanOrnamentsSummeryDetails);
                paramobjLoanOrnamentsSummeryDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanOrnamentsSummeryDetails);
            }
            if (lstLoanMortigageDetails.Count > 0)
            {
                SqlParameter paramlstLoanMortigageDetails = new SqlParameter();
                paramlstLoanMortigageDetails.ParameterName = "@TempLoanMortigageDetails";
                paramlstLoanMortigageDetails.Value = UnitOfWork.ToDataTable(lstLoanMortigageDetails);
                paramlstLoanMortigageDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanMortigageDetails);
            }
            if (lstChargesDeductionsDetails.Count > 0)
            {
                SqlParameter paramlstChargesDeductionsDetails = new SqlParameter();
                paramlstChargesDeductionsDetails.ParameterName = "@TempChargesDeductionsDetails";
                paramlstChargesDeductionsDetails.Value = UnitOfWork.ToDataTable(lstChargesDeductionsDetails);
                paramlstChargesDeductionsDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstChargesDeductionsDetails);
            }
            if (lstLoansPaidDetails.Count > 0)
            {
                SqlParameter paramlstLoansPaidDetails = new SqlParameter();
                paramlstLoansPaidDetails.ParameterName = "@TempLoansPaidDetails";
                paramlstLoansPaidDetails.Value = UnitOfWork.ToDataTable(lstLoansPaidDetails);
                paramlstLoansPaidDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoansPaidDetails);
            }
            if (lstLoanAdditionalAccounts.Count > 0)
            {
                SqlParameter paramlstLoanAdditionalAccounts = new SqlParameter();
                paramlstLoanAdditionalAccounts.ParameterName = "@TempLoanAdditionalAccounts";
                paramlstLoanAdditionalAccounts.Value = UnitOfWork.ToDataTable(lstLoanAdditionalAccounts);
                paramlstLoanAdditionalAccounts.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanAdditionalAccounts);
            }
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter paramlstCommentsDetails = new SqlParameter();
                paramlstCommentsDetails.ParameterName = "@TempCommentsDetails";
                paramlstCommentsDetails.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                paramlstCommentsDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstCommentsDetails);
            }
            if (lstGurantorsDetails.Count > 0)
            {
                SqlParameter paramlstGurantorsDetails = new SqlParameter();
                paramlstGurantorsDetails.ParameterName = "@TempGurantorsDetails";
                paramlstGurantorsDetails.Value = UnitOfWork.ToDataTable(lstGurantorsDetails);
                paramlstGurantorsDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstGurantorsDetails);
            }
            if (lstDocumentDetails.Count > 0)
            {
                SqlParameter paramlstDocumentDetails = new SqlParameter();
                paramlstDocumentDetails.ParameterName = "@TempDocumentDetails";
                paramlstDocumentDetails.Value = UnitOfWork.ToDataTable(lstDocumentDetails);
                paramlstDocumentDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstDocumentDetails);
            }
            if (lstInsuranceDetails.Count > 0)
            {
                SqlParameter paramlstInsuranceDetails = new SqlParameter();
                paramlstInsuranceDetails.ParameterName = "@TempInsuranceDetails";
                paramlstInsuranceDetails.Value = UnitOfWork.ToDataTable(lstInsuranceDetails);
                paramlstInsuranceDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstInsuranceDetails);
            }
            if (objBoardDetails != null)
            {
                SqlParameter paramobjBoardDetails = new SqlParameter();
                paramobjBoardDetails.ParameterName = "@TempBoardDetails";
                paramobjBoardDetails.Value = UnitOfWork.ToDataTable(objBoardDetails);
                paramobjBoardDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjBoardDetails);
            }
            if (lstLoanOtherDetails.Count > 0)
            {
                SqlParameter paramlstLoanOtherDetails = new SqlParameter();
                paramlstLoanOtherDetails.ParameterName = "@TempLoanOtherDetails";
                paramlstLoanOtherDetails.Value = UnitOfWork.ToDataTable(lstLoanOtherDetails);
                paramlstLoanOtherDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanOtherDetails);
            }
            if (lstCustomerPropertyDetails.Count > 0)
            {
                SqlParameter paramlstCustomerPropertyDetails = new SqlParameter();
                paramlstCustomerPropertyDetails.ParameterName = "@TempCustomerPropertyDetails";
                paramlstCustomerPropertyDetails.Value = UnitOfWork.ToDataTable(lstCustomerPropertyDetails);
                paramlstCustomerPropertyDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstCustomerPropertyDetails);
            }
            if (lstLoanOtherLoanDetails.Count > 0)
            {
                SqlParameter paramlstLoanOtherLoanDetails = new SqlParameter();
                paramlstLoanOtherLoanDetails.ParameterName = "@TempLoanOtherLoanDetails";
                paramlstLoanOtherLoanDetails.Value = UnitOfWork.ToDataTable(lstLoanOtherLoanDetails);
                paramlstLoanOtherLoanDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanOtherLoanDetails);
            }
            if (lstLienStatusDetails.Count > 0)
            {
                SqlParameter paramlstLienStatusDetails = new SqlParameter();
                paramlstLienStatusDetails.ParameterName = "@TempLienStatusDetails";
                paramlstLienStatusDetails.Value = UnitOfWork.ToDataTable(lstLienStatusDetails);
                paramlstLienStatusDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLienStatusDetails);
            }
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter paramlstPaymentDetails = new SqlParameter();
                paramlstPaymentDetails.ParameterName = "@TempPaymentDetails";
                paramlstPaymentDetails.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                paramlstPaymentDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstPaymentDetails);
            }
            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter paramlstAccountPaymentDetails = new SqlParameter();
                paramlstAccountPaymentDetails.ParameterName = "@TempAccountPaymentDetails";
                paramlstAccountPaymentDetails.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                paramlstAccountPaymentDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstAccountPaymentDetails);
            }
            // The add-loan list and the insurance, vehicle and supplier hire objects that follow
            // use the same rules as above: objects are tested for null, lists for Count.
            if (lstLoanAddLoanDetails.Count > 0)
            {
                SqlParameter paramlstLoanAddLoanDetails = new SqlParameter();
                paramlstLoanAddLoanDetails.ParameterName = "@TempLoanAddLoanDetails";
                paramlstLoanAddLoanDetails.Value = UnitOfWork.ToDataTable(lstLoanAddLoanDetails);
                paramlstLoanAddLoanDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanAddLoanDetails);
            }
            if (objLoanInsuranceInfo != null)
            {
                SqlParameter paramobjLoanInsuranceInfo = new SqlParameter();
                paramobjLoanInsuranceInfo.ParameterName = "@TempLoanInsuranceInfo";
                paramobjLoanInsuranceInfo.Value = UnitOfWork.ToDataTable(objLoanInsuranceInfo);
                paramobjLoanInsuranceInfo.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanInsuranceInfo);
            }
            if (objLoanVehicleDetails != null)
            {
                SqlParameter paramobjLoanVehicleDetails = new SqlParameter();
                paramobjLoanVehicleDetails.ParameterName = "@TempLoanVehicleDetails";
                paramobjLoanVehicleDetails.Value = UnitOfWork.ToDataTable(objLoanVehicleDetails);
                paramobjLoanVehicleDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanVehicleDetails);
            }
            if (objSupplierHireDetails != null)
            {
                SqlParameter paramobjSupplierHireDetails = new SqlParameter();
                paramobjSupplierHireDetails.ParameterName = "@TempSupplierHireDetails";
                paramobjSupplierHireDetails.Value = UnitOfWork.ToDataTable(objSupplierHireDetails);
                paramobjSupplierHireDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjSupplierHireDetails);
            }
            if (lstPaidHireDetails.Count > 0)
            {
                SqlParameter paramlstPaidHireDetails = new SqlParameter();
                paramlstPaidHireDetails.ParameterName = "@TempPaidHireDetails";
                paramlstPaidHireDetails.Value = UnitOfWork.ToDataTable(lstPaidHireDetails);
                paramlstPaidHireDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstPaidHireDetails);
            }
            // Ledger lines travel in the same single call as the loan details. Whether they are
            // written together with the rest therefore depends on IURD_SP_LoanDetails, not on this
            // method.
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter paramlstLedgerDetails = new SqlParameter();
                paramlstLedgerDetails.ParameterName = "@TempLedgerDetails";
                paramlstLedgerDetails.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                paramlstLedgerDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLedgerDetails);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter paramlstAccountLedgerDetails = new SqlParameter();
                paramlstAccountLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                paramlstAccountLedgerDetails.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                paramlstAccountLedgerDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstAccountLedgerDetails);
            }
            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter paramlstAccountTransferDetails = new SqlParameter();
                paramlstAccountTransferDetails.ParameterName = "@TempAccountTransferDetails";
                paramlstAccountTransferDetails.Value = UnitOfWork.ToDataTable(lstAccountTransferDetails);
                paramlstAccountTransferDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstAccountTransferDetails);
            }
            if (objAccountStatusDetails != null)
            {
                SqlParameter paramobjAccountStatusDetails = new SqlParameter();
                paramobjAccountStatusDetails.ParameterName = "@TempAccountStatusDetails";
                paramobjAccountStatusDetails.Value = UnitOfWork.ToDataTable(objAccountStatusDetails);
                paramobjAccountStatusDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjAccountStatusDetails);
            }
            // Each section is tested independently of the others, so any combination of scroll,
            // security, drawal, branch, image, insurance header and installment data can be sent
            // in one call.
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter paramlstScrollDetails = new SqlParameter();
                paramlstScrollDetails.ParameterName = "@TempScrollDetails";
                paramlstScrollDetails.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                paramlstScrollDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstScrollDetails);
            }
            if (objLoanSecurityDetails != null)
            {
                SqlParameter paramobjLoanSecurityDetails = new SqlParameter();
                paramobjLoanSecurityDetails.ParameterName = "@TempLoanSecurityDetails";
                paramobjLoanSecurityDetails.Value = UnitOfWork.ToDataTable(objLoanSecurityDetails);
                paramobjLoanSecurityDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjLoanSecurityDetails);
            }
            if (lstLoanDrawalDetails.Count > 0)
            {
                SqlParameter paramlstLoanDrawalDetails = new SqlParameter();
                paramlstLoanDrawalDetails.ParameterName = "@TempLoanDrawalDetails";
                paramlstLoanDrawalDetails.Value = UnitOfWork.ToDataTable(lstLoanDrawalDetails);
                paramlstLoanDrawalDetails.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanDrawalDetails);
            }
            if (lstAssignBrachesToMasters.Count > 0)
            {
                SqlParameter paramlstAssignBrachesToMasters = new SqlParameter();
                paramlstAssignBrachesToMasters.ParameterName = "@TempAssignBrachesToMasters";
                paramlstAssignBrachesToMasters.Value = UnitOfWork.ToDataTable(lstAssignBrachesToMasters);
                paramlstAssignBrachesToMasters.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstAssignBrachesToMasters);
            }
            if (objOrnamentImage != null)
            {
                SqlParameter paramobjOrnamentImage = new SqlParameter();
                paramobjOrnamentImage.ParameterName = "@TempOrnamentImage";
                paramobjOrnamentImage.Value = UnitOfWork.ToDataTable(objOrnamentImage);
                paramobjOrnamentImage.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjOrnamentImage);
            }
            if (objInsuranceHeader != null)
            {
                SqlParameter paramobjInsuranceHeader = new SqlParameter();
                paramobjInsuranceHeader.ParameterName = "@TempInsuranceHeader";
                paramobjInsuranceHeader.Value = UnitOfWork.ToDataTable(objInsuranceHeader);
                paramobjInsuranceHeader.SqlDbType = SqlDbType.Structured;
                param.Add(paramobjInsuranceHeader);
            }
            // The installment rows, if any, are the last table parameter added before the single
            // round trip below.
            if (lstLoanInstallments.Count > 0)
            {
                SqlParameter paramlstLoanInstallments = new SqlParameter();
                paramlstLoanInstallments.ParameterName = "@TempLoanInstallments";
                paramlstLoanInstallments.Value = UnitOfWork.ToDataTable(lstLoanInstallments);
                paramlstLoanInstallments.SqlDbType = SqlDbType.Structured;
                param.Add(paramlstLoanInstallments);
            }



            // IURD_SP_LoanDetails runs once with every collected parameter. No exception handling
            // is done here, so anything thrown by ExecWithStoreProcedure reaches the caller.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Table 1 carries the status and table 0 the value returned; only the first cell
                // of each is read. For example, a status of "Success" with "L-0007" in table 0
                // returns "L-0007". A status of "Error", or "success" in lower case (the
                // comparison is exact), returns "Faild".
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                    return "Faild";
            }
            else
                return "Faild";
        }
        /// <summary>
        /// InsertImportData
        /// </summary>
        public string InsertImportData(string Action, string TransType, string VSeries, Int32 VNumber, string CompanyId, string UpdateCommment, string UserId, string PostAccount, DataTable dtImportData)
        {
            // This method sends a DataTable the caller has already built, instead of entity
            // objects, to a separate import procedure. It reports only whether that procedure said
            // "Success".
            string ProcedureName = "IURD_SP_ImportLoanDetails";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            // PostAccount is passed through as text; what it changes is decided by the procedure.
            param.Add(new SqlParameter("@PostAccount", PostAccount));
            // dtImportData must not be null, since its Rows are read. With zero rows the
            // @TempImportLoans parameter is left off, and the procedure runs with only the scalar
            // values.
            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter paramTempImportLoans = new SqlParameter();
                paramTempImportLoans.ParameterName = "@TempImportLoans";
                // The table goes in as given, without ToDataTable, so its columns must already
                // match the procedure's table type in order and type.
                paramTempImportLoans.Value = dtImportData;
                paramTempImportLoans.SqlDbType = SqlDbType.Structured;
                param.Add(paramTempImportLoans);
            }
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The status lives in the second result set. A run that returns fewer than two
                // tables is reported as "Faild" before any cell is read.
                if (ds.Tables.Count > 1)
                {

                    if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                    {
                        // The fixed text "Success" is returned rather than any value from table 0,
                        // so callers learn only whether the import went through.
                        return "Success";
                    }
                    else
                        return "Faild";
                }
                else
                    return "Faild";
            }
            else
                return "Faild";
        }
        /// <summary>
        /// Sends the same seven scalar values as InsertData plus PostAccount, Name and OldAccountNo
        /// to Sp_UpdateLoansMemberNoAndName. It returns "Success" only when the first cell of the
        /// first result set reads exactly "Success", and "Faild" otherwise.
        /// </summary>
        public string UpdateLoansMemberNoAndName(string Action, string TransType, string VSeries, Int32 VNumber, string CompanyId, string UpdateCommment, string UserId, string PostAccount,
            string Name,string OldAccountNo)
        {
            string ProcedureName = "Sp_UpdateLoansMemberNoAndName";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@PostAccount", PostAccount));
            param.Add(new SqlParameter("@Name", Name));
            param.Add(new SqlParameter("@OldAccountNo", OldAccountNo));
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The status is read from table 0 here, not from table 1 as in the two insert
                // methods.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
                {
                    return "Success";
                }
                else
                    return "Faild";
            }
            else
                return "Faild";
        }

        /// <summary>
        /// Calls the same procedure as InsertData but sends only the four key values; CompanyId,
        /// UserId, UpdateCommment and every table parameter are left off. What comes back depends
        /// on how the procedure treats the given Action when called this way. The DataSet is
        /// returned untouched, so callers rely on the procedure's table order.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, Int32 VNumber)
        {
            string ProcedureName = "IURD_SP_LoanDetails";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
        }

        /// <summary>
        /// Runs sp_GetFormLoadLoans with ten filter values and returns its DataSet unchanged. No
        /// status check is made, so an empty or error result is the caller's to detect.
        /// </summary>
        public DataSet GetFormLoadLoans(Int32 SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType, string Branch, string Customer, string MemberNo,string IsUpdate)
        {
            string ProcedureName = "sp_GetFormLoadLoans";
            var param = new List<object>();
            // SubModlueId fills the @Action slot, so the procedure branches on this integer. The
            // C# parameter name has no effect on the server side.
            param.Add(new SqlParameter("@Action", SubModlueId));
            param.Add(new SqlParameter("@RoleId", RoleId));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@TransType", TransType));
            // Date and IsUpdate are sent as strings, so any conversion to a date or flag happens
            // in the procedure, and the caller decides the text format.
            param.Add(new SqlParameter("@Date",Date));
            param.Add(new SqlParameter("@LoanType", LoanType));
            param.Add(new SqlParameter("@Branch", Branch));
            param.Add(new SqlParameter("@Customer", Customer));
            param.Add(new SqlParameter("@MemberNo", MemberNo));
            param.Add(new SqlParameter("@IsUpdate", IsUpdate));
            return _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
        }
        /// <summary>
        /// Uses the same procedure and the same four parameters as GetAccountfreezandUnfreez. The
        /// two differ only in handling the result: this one reduces it to "Success" or "Faild" from
        /// the first cell of table 0. The Action value is what the procedure can use to tell a
        /// change from a lookup.
        /// </summary>
        public string SaveAccountfreezandUnfreez(string Action, string AccountNo, string Type, string UserId)
        {
            string ProcedureName = "Sp_AccountfreezandUnfreez";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@AccountNo", AccountNo));
            param.Add(new SqlParameter("@Type", Type));
            param.Add(new SqlParameter("@UserId", UserId));
            DataSet tbls = _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
            if (tbls.Tables.Count > 0)
            {
                if (Convert.ToString(tbls.Tables[0].Rows[0][0]) == "Success")
                {
                    return "Success";
                }
                else
                    return "Faild";
            }
            else
                return "Faild";
        }
        /// <summary>
        /// Returns the raw DataSet from the shared freeze procedure, leaving the caller to read
        /// whatever the chosen Action produces.
        /// </summary>
        public DataSet GetAccountfreezandUnfreez(string Action, string AccountNo, string Type, string UserId)
        {
            string ProcedureName = "Sp_AccountfreezandUnfreez";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@AccountNo", AccountNo));
            param.Add(new SqlParameter("@Type", Type));
            param.Add(new SqlParameter("@UserId", UserId));
            return _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
        }
        /// <summary>
        /// Sends only a membership number and a director value, with no user, company or action
        /// code. The reply is reduced to a status string.
        /// </summary>
        public string UpdateDirectors(string MemberShipNo, string Director)
        {
            string ProcedureName = "Sp_UpdateDirectors";
            var param = new List<object>();
            param.Add(new SqlParameter("@MemberShipNo", MemberShipNo));
            param.Add(new SqlParameter("@Director", Director));
            DataSet tbls = _unitOfWork.ExecWithStoreProcedure(ProcedureName, param.ToArray());
            if (tbls.Tables.Count > 0)
            {
                // Any first cell other than the exact text "Success" is reported as "Faild". That
                // includes DBNull, which Convert.ToString turns into an empty string.
                if (Convert.ToString(tbls.Tables[0].Rows[0][0]) == "Success")
                {
                    return "Success";
                }
                else
                    return "Faild";
            }
            else
                return "Faild";
        }
    }
}
