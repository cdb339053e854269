/*
 * Exposes the finance data services as plain methods. Each method asks ConnectionController.Get
 * for one service type, passes its arguments through unchanged and returns whatever that service
 * returns. The class has no fields, so calls share no state here, and it imposes no order between
 * them; any sequence, such as clearing a transaction's rows before writing new ones, is left to
 * the caller. Most record kinds have a Get, Insert and Delete method keyed by TransId, Id or
 * MasterName. Many inserts are overloaded so that a single entity returns the service's string and
 * a list returns its bool, and in a few places the argument type also chooses a different service.
 */
using Entities;
using Services;
using Services.Services.Finance;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TestWebApi
{
    public class TransController
    {
        /// <summary>
        /// The query text reaches GeneralServices exactly as given; nothing here builds, checks or
        /// changes it, so the caller composes the whole statement.
        /// </summary>
        public DataTable GetDataTableUsingQry(string Qry)
        {
            return ConnectionController.Get<GeneralServices>().GetDataTableUsingQry(Qry);
        }

        /// <summary>
        /// Single-entity form: returns the string from CreateLedgerDetails, while the list overload
        /// below returns a bool from the same service.
        /// </summary>
        public string InsertLedgerDetailsEntity(C10001_LedgerDetailsEntity LedgerDetailsEntity)
        {
            return ConnectionController.Get<C10001_LedgerDetailsServices>().CreateLedgerDetails(LedgerDetailsEntity);
        }

        /// <summary>
        /// The compiler picks this overload for a List&lt;C10001_LedgerDetailsEntity&gt;, and the
        /// list is passed on as it is, including when it is empty.
        /// </summary>
        public bool InsertLedgerDetailsEntity(List<C10001_LedgerDetailsEntity> lstLedgerDetailsEntity)
        {
            return ConnectionController.Get<C10001_LedgerDetailsServices>().CreateLedgerDetails(lstLedgerDetailsEntity);
        }

        /// <summary>
        /// Works like GetDataTableUsingQry but calls GetDataSetUsingQry, so the caller gets a
        /// DataSet rather than a single DataTable.
        /// </summary>
        public DataSet GetDataSetUsingQry(string Qry)
        {
            return ConnectionController.Get<GeneralServices>().GetDataSetUsingQry(Qry);
        }

        /// <summary>
        /// Reads payment detail rows for one TransId. DeletePDDetails and the InsertPDDetailEntity
        /// overloads use the same C10001_PaymentDetailsServices.
        /// </summary>
        public IEnumerable<C10001_PaymentDetailsEntity> GettingPDDetails(string TransId)
        {
            return ConnectionController.Get<C10001_PaymentDetailsServices>().GetPaymentDetails(TransId);
        }

        /// <summary>
        /// Takes an Id rather than a TransId, and DeletePaymentDetails receives that Id unchanged.
        /// </summary>
        public bool DeletePDDetails(string Id)
        {
            return ConnectionController.Get<C10001_PaymentDetailsServices>().DeletePaymentDetails(Id);
        }

        /// <summary>
        /// First of three InsertDepositNumberDetails overloads, and the only one that writes
        /// through C13001_DepositNumberDetailsServices, because it takes a
        /// C13001_DepositNumberDetailsEntity.
        /// </summary>
        public string InsertDepositNumberDetails(C13001_DepositNumberDetailsEntity DepositNumberDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositNumberDetailsServices>().CreateDepositNumberDetails(DepositNumberDetailsEntity);
        }

        /// <summary>
        /// Has the same name but takes a C13001_DepositDetailsEntity, so it writes through
        /// C13001_DepositDetailsServices.CreateDepositDetails. The argument's type alone decides
        /// which service is used.
        /// </summary>
        public string InsertDepositNumberDetails(C13001_DepositDetailsEntity DepositDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositDetailsServices>().CreateDepositDetails(DepositDetailsEntity);
        }

        /// <summary>
        /// List form of the deposit-details overload; it returns the bool from CreateDepositDetails
        /// instead of a string.
        /// </summary>
        public bool InsertDepositNumberDetails(List<C13001_DepositDetailsEntity> lstDepositDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositDetailsServices>().CreateDepositDetails(lstDepositDetailsEntity);
        }

        /// <summary>
        /// Removes inventory rows by TransId through DeleteInventoryDetailsById.
        /// InsertInventoryDetails and GettingInventoryDetails use the same service.
        /// </summary>
        public bool DeleteInventoryDetails(string TransId)
        {
            return ConnectionController.Get<C12001_InventoryDetailaServices>().DeleteInventoryDetailsById(TransId);
        }

        /// <summary>
        /// Writes one general-info record and returns the service's string. UpdateGeneralInfoDetail
        /// later changes the Executive through the same service.
        /// </summary>
        public string InsertGeneralInfoDetailEntity(C10001_GeneralInfoDetailsEntity generalInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_GeneralInfoDetailServices>().CreateGeneralInfoDetail(generalInfoDetailsEntity);
        }

        /// <summary>
        /// List form: returns the bool from CreatePaymentDetails, while the single-entity overload
        /// below returns a string.
        /// </summary>
        public bool InsertPDDetailEntity(List<C10001_PaymentDetailsEntity> lstPaymentDetailsEntity)
        {
            return ConnectionController.Get<C10001_PaymentDetailsServices>().CreatePaymentDetails(lstPaymentDetailsEntity);
        }

        /// <summary>
        /// Single-entity form of InsertPDDetailEntity. Which overload runs depends only on the
        /// argument's compile-time type.
        /// </summary>
        public string InsertPDDetailEntity(C10001_PaymentDetailsEntity PaymentDetailsEntity)
        {
            return ConnectionController.Get<C10001_PaymentDetailsServices>().CreatePaymentDetails(PaymentDetailsEntity);
        }

        /// <summary>
        /// Deletes by TransId through C13001_AccountPaymentDetailsServices, which also serves
        /// GettingAccountpaymentDetails and InsertAccountpaymentDetails.
        /// </summary>
        public bool DeleteAccountpaymentDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountPaymentDetailsServices>().DeleteAccountPaymentDetails(TransId);
        }

        /// <summary>
        /// Deletes by TransId through the charges-and-deductions service that both
        /// InsertChargesDeductionDetails overloads and GettingChargesDeductionDetails use.
        /// </summary>
        public bool DeleteChargesDeductionDetails(string TransId)
        {
            return ConnectionController.Get<C12001_ChargesDeductionsDetailServices>().DeleteChargesDeductionDetails(TransId);
        }

        /// <summary>
        /// Takes no filter and returns every membership row the service yields.
        /// GetMemberShipDetailsWithMNo and GettingMembershipDetails narrow the rows by MNo or
        /// TransId instead.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetAllMemberShipDetails()
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().GetAllMemberShipDetails();
        }

        /// <summary>
        /// Unfiltered read of deposit general details; GettingDepositGeneralDetails narrows the
        /// rows to one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositGeneralDetailsEntity> GetingAllDepositGeneralDetails()
        {
            return ConnectionController.Get<C13001_DepositGeneralDetailsServices>().GetAllDepositGeneralDetails();
        }

        /// <summary>
        /// Unfiltered counterpart of GettingLoanGeneraLDetails (by TransId) and
        /// GetLoanGeneralDetailsbyAccNo (by account number).
        /// </summary>
        public IEnumerable<C13001_LoanGeneralDetailsEntity> GetingAllLoanGeneraLDetails()
        {
            return ConnectionController.Get<C13001_LoanGeneralDetailsServices>().GetAllLoanGeneralDetails();
        }

        /// <summary>
        /// Filters membership rows by MNo rather than TransId and returns a sequence, not a single
        /// record.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetailsWithMNo(string MNo)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().GetMemberShipDetailsWithMNo(MNo);
        }

        /// <summary>
        /// Writes one address record. DeleteAddressinfoDetails removes address rows by MasterName,
        /// not by TransId.
        /// </summary>
        public string InsertAddressinfoDetailEntity(C10001_AddressInfoDetailsEntity AddressInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_AddressInfoDetailsServices>().CreateAddressInfoDetails(AddressInfoDetailsEntity);
        }

        /// <summary>
        /// Has no single-entity overload. It calls the service's InsertInventoryDetails rather than
        /// a Create method and returns that bool.
        /// </summary>
        public bool InsertInventoryDetails(List<C12001_InventoryDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            return ConnectionController.Get<C12001_InventoryDetailaServices>().InsertInventoryDetails(lstAccountLedgerDetailsEntity);
        }

        /// <summary>
        /// Single-entity form: returns the string from CreateNomineeDetails.
        /// </summary>
        public string InsertNomineeDetails(C13001_NomineeDetailsEntity NomineeDetailsEntity)
        {
            return ConnectionController.Get<C13001_NomineeDetailsServices>().CreateNomineeDetails(NomineeDetailsEntity);
        }

        /// <summary>
        /// List form on the same nominee service; returns the bool from CreateNomineeDetails.
        /// </summary>
        public bool InsertNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetailsEntity)
        {
            return ConnectionController.Get<C13001_NomineeDetailsServices>().CreateNomineeDetails(lstNomineeDetailsEntity);
        }

        /// <summary>
        /// Deletes by TransId through the account-transfer service that
        /// GettingAccountTransferDetails and InsertAccountTransferDetails also use.
        /// </summary>
        public bool DeleteAccountTransferDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountTransferDetailsServices>().DeleteAccountTransferDetails(TransId);
        }

        /// <summary>
        /// Deletes by Id, while GettingAssignAccountToCustomer reads by TransId through the same
        /// service.
        /// </summary>
        public bool DeleteAssignAccountToCustomer(string Id)
        {
            return ConnectionController.Get<C13001_AssignAccountToCustomerService>().DeleteAssignAccountToCustomer(Id);
        }

        /// <summary>
        /// Calls DeletePendingAdjustedDetails on C10001_BillPendingAdjustedDetailsServices.
        /// DeletePADetails calls a method of the same name on C10001_PendingAdjustedDetailsService,
        /// so the two methods reach different services.
        /// </summary>
        public bool DeleteBillPendingAdjustableDetails(string TransId)
        {
            return ConnectionController.Get<C10001_BillPendingAdjustedDetailsServices>().DeletePendingAdjustedDetails(TransId);
        }

        /// <summary>
        /// Deletes customer property rows by Id.
        /// </summary>
        public bool DeleteCustomerPropertyDetails(string Id)
        {
            return ConnectionController.Get<C13001_CustomerPropertyDetailsServices>().DeleteCustomerPropertyDetails(Id);
        }

        /// <summary>
        /// Hands the whole entity list to the service in one call. Which fields of each entity
        /// select the rows is decided by the service, not here.
        /// </summary>
        public bool DeleteCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntity)
        {
            return ConnectionController.Get<C13001_CustomerPropertyDetailsServices>().DeleteCustomerPropertyDetails(lstCustomerPropertyDetailsEntity);
        }

        /// <summary>
        /// Deletes an image by Id, while GettingImageDetails reads images by TransId.
        /// </summary>
        public bool DeleteImageDetails(string Id)
        {
            return ConnectionController.Get<C10001_ImagesServices>().DeleteImageDetails(Id);
        }

        /// <summary>
        /// Deletes loan receipt rows by TransId. InsertLoanReceiptDetails and
        /// GettingLoanReceiptDetails use the same service.
        /// </summary>
        public bool DeleteLoanReceiptDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanReceiptDetailsServices>().DeleteLoanReceiptDetails(TransId);
        }

        /// <summary>
        /// Deletes nominee rows by TransId.
        /// </summary>
        public bool DeleteNomineeDetails(string TransId)
        {
            return ConnectionController.Get<C13001_NomineeDetailsServices>().DeleteNomineeDetails(TransId);
        }

        /// <summary>
        /// List overload of DeleteNomineeDetails; the entities go to the service unchanged.
        /// </summary>
        public bool DeleteNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetailsEntity)
        {
            return ConnectionController.Get<C13001_NomineeDetailsServices>().DeleteNomineeDetails(lstNomineeDetailsEntity);
        }

        /// <summary>
        /// Deletes by Id through the opening-balance service that both InsertOBDetailEntity
        /// overloads use.
        /// </summary>
        public bool DeleteOBDetails(string Id)
        {
            return ConnectionController.Get<C10001_OpeningBalanceDetailServices>().DeleteOpeningBalanceDetails(Id);
        }

        /// <summary>
        /// Removes other-info rows for one TransId.
        /// </summary>
        public bool DeleteOtherInfoByTransId(string TransId)
        {
            return ConnectionController.Get<C10001_OtherInfoDetailsServices>().DeleteOtherInfoDetails(TransId);
        }

        /// <summary>
        /// Keeps the TransId name but takes a list of C10001_OtherInfoDetailsEntity, which goes to
        /// the service's list overload.
        /// </summary>
        public bool DeleteOtherInfoByTransId(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_OtherInfoDetailsServices>().DeleteOtherInfoDetails(lstOtherInfoDetailsEntity);
        }

        /// <summary>
        /// Deletes transfer rows by TransId through C13001_TransferDetailsServices.
        /// </summary>
        public bool DeleteTransferDetails(string TransId)
        {
            return ConnectionController.Get<C13001_TransferDetailsServices>().DeleteTransferDetails(TransId);
        }

        /// <summary>
        /// Reads account-payment rows for one TransId as a sequence.
        /// </summary>
        public IEnumerable<C13001_AccountPaymentDetailsEntity> GettingAccountpaymentDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountPaymentDetailsServices>().GetAccountPaymentDetails(TransId);
        }

        /// <summary>
        /// Returns one entity rather than a sequence. What the caller gets when no row matches
        /// depends on GetDivisionAccountDetailsById.
        /// </summary>
        public C10001_DivisionAccountDetailsEntity GettingDivisionAccountDetailsById(string Id)
        {
            return ConnectionController.Get<C10001_DivisionAccountDetailsServices>().GetDivisionAccountDetailsById(Id);
        }

        /// <summary>
        /// Has no single-entity overload and calls CreatAccountPaymentDetails on the
        /// account-payment service.
        /// </summary>
        public bool InsertAccountpaymentDetails(List<C13001_AccountPaymentDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            return ConnectionController.Get<C13001_AccountPaymentDetailsServices>().CreatAccountPaymentDetails(lstAccountLedgerDetailsEntity);
        }

        /// <summary>
        /// Writes one deposit general record and returns the service's string.
        /// </summary>
        public string InsertDepositGeneralDetails(C13001_DepositGeneralDetailsEntity C13001_DepositGeneralDetails)
        {
            return ConnectionController.Get<C13001_DepositGeneralDetailsServices>().CreateDepositGeneralDetails(C13001_DepositGeneralDetails);
        }

        /// <summary>
        /// Writes through C130001_MemberShipDetailsServices, the same service that answers
        /// GetMaxCustomerCode and GetMaxMemberShipNo.
        /// </summary>
        public string InsertMembershipEntity(C130001_MemberShipDetailsEntity MemberShipDetailsEntity)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().CreateMemberShipDetails(MemberShipDetailsEntity);
        }

        /// <summary>
        /// List form of InsertOBDetailEntity; returns a bool.
        /// </summary>
        public bool InsertOBDetailEntity(List<C10001_OpeningBalanceDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            return ConnectionController.Get<C10001_OpeningBalanceDetailServices>().CreateOpeningBalanceDetail(lstAccountLedgerDetailsEntity);
        }

        /// <summary>
        /// Single-entity form of InsertOBDetailEntity; returns the service's string.
        /// </summary>
        public string InsertOBDetailEntity(C10001_OpeningBalanceDetailsEntity OpeningBalanceDetailsEntity)
        {
            return ConnectionController.Get<C10001_OpeningBalanceDetailServices>().CreateOpeningBalanceDetail(OpeningBalanceDetailsEntity);
        }

        /// <summary>
        /// Writes one personal-info record and returns the service's string.
        /// </summary>
        public string InsertPersonalInfoEntity(C10001_PersonalInfoDetailsEntity PersonalInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_PersonalInfoDetailsServices>().CreatePersonalInfoDetails(PersonalInfoDetailsEntity);
        }

        /// <summary>
        /// Deletes account closing rows by TransId.
        /// </summary>
        public bool DeleteAccountClosingDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountClosingdDetailsServices>().DeleteAccountClosingDetails(TransId);
        }

        /// <summary>
        /// Deletes account status rows by TransId. updateAccountStatusDetailsWithTransId is a
        /// separate update call on the same service.
        /// </summary>
        public bool DeleteAccountStatusDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountStatusDetailsServices>().DeleteAccountStatusDetails(TransId);
        }

        /// <summary>
        /// Removes rows for every account-group key in the list in a single service call.
        /// </summary>
        public bool DeleteAccounTypeGroupDetails(List<string> lstAccGroups)
        {
            return ConnectionController.Get<C1001_AccountGroupSequenceDetailsServices>().DeleteAccountGroupSequenceDetails(lstAccGroups);
        }

        /// <summary>
        /// Takes the same list of group keys as DeleteAccounTypeGroupDetails but goes to the
        /// schedule service.
        /// </summary>
        public bool DeleteAccounTypeGroupScheduleDetails(List<string> lstAccGroups)
        {
            return ConnectionController.Get<C1001_AccountGroupScheduleDetailsServices>().DeleteAccountGroupScheduleDetails(lstAccGroups);
        }

        /// <summary>
        /// Makes the same call as DeleteLoanAdditionalAccountsDetails, on
        /// C13001_LoanAdditionalAccountsServiceDetails, so both methods act identically for a given
        /// Id.
        /// </summary>
        public bool DeleteAdditionalLoanDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoanAdditionalAccountsServiceDetails>().DeleteLoanAdditionalAccountsDetails(Id);
        }

        /// <summary>
        /// Keyed by MasterName rather than TransId or Id.
        /// </summary>
        public bool DeleteAddressinfoDetails(string MasterName)
        {
            return ConnectionController.Get<C10001_AddressInfoDetailsServices>().DeleteAddressInfoDetails(MasterName);
        }

        /// <summary>
        /// Deletes board rows by Id, while GettingBoardDetails reads them by TransId.
        /// </summary>
        public bool DeleteBoardDetails(string Id)
        {
            return ConnectionController.Get<C13001_BoardDetailsServices>().DeleteBoardDetails(Id);
        }

        /// <summary>
        /// Deletes daily finance rows by TransId.
        /// </summary>
        public bool DeleteDailyFinanceDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DailyFinanceDetailsServiceDetails>().DeleteDailyFinanceDetails(TransId);
        }

        /// <summary>
        /// Has no parameters, so the rows it removes are whatever DeleteDashBoardLedgerAccounts
        /// covers; no narrowing is possible from here.
        /// </summary>
        public bool DeleteDashBoardLedgerAccount()
        {
            return ConnectionController.Get<DashBoardLedgerAccountServices>().DeleteDashBoardLedgerAccounts();
        }

        /// <summary>
        /// Deletes deposit detail rows by TransId.
        /// </summary>
        public bool DeleteDepositDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositDetailsServices>().DeleteDepositDetails(TransId);
        }

        /// <summary>
        /// Deletes deposit general rows by TransId.
        /// </summary>
        public bool DeleteDepositGeneralDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositGeneralDetailsServices>().DeleteDepositGeneralDetails(TransId);
        }

        /// <summary>
        /// Deletes deposit interest-payable rows by TransId.
        /// </summary>
        public bool DeleteDepositInterestPayableDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositInterestPayableDetailsServices>().DeleteDepositInterestPayableDetails(TransId);
        }

        /// <summary>
        /// Deletes deposit number rows by TransId. UpdateDepositOpeningBalanceDetails uses the same
        /// service.
        /// </summary>
        public bool DeleteDepositNumberDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositNumberDetailsServices>().DeleteDepositNumberDetails(TransId);
        }

        /// <summary>
        /// Goes to the renewal-account service's member named DeleteDivisionAccountDetails. It does
        /// not reach C10001_DivisionAccountDetailsServices, which DeleteDivisionAccountDetails
        /// below uses.
        /// </summary>
        public bool DeleteDepositRenewalAccountDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositRenewalAccountDetailsService>().DeleteDivisionAccountDetails(TransId);
        }

        /// <summary>
        /// Deletes deposit renewal rows by TransId.
        /// </summary>
        public bool DeleteDepositRenewalDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositRenewalDetailsServices>().DeleteDepositRenewalDetails(TransId);
        }

        /// <summary>
        /// Keyed by MasterName; the list overload below takes entities instead.
        /// </summary>
        public bool DeleteDivisionAccountDetails(string MasterName)
        {
            return ConnectionController.Get<C10001_DivisionAccountDetailsServices>().DeleteDivisionAccountDetails(MasterName);
        }

        /// <summary>
        /// Passes the entity list to the service's list overload unchanged.
        /// </summary>
        public bool DeleteDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            return ConnectionController.Get<C10001_DivisionAccountDetailsServices>().DeleteDivisionAccountDetails(lstDivisionAccountDetailsEntity);
        }

        /// <summary>
        /// Deletes by TransId, while GettingDocumentDetails reads by TransactionType.
        /// </summary>
        public bool DeleteDocumentDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DocumentDetailsService>().DeleteDocumentDetails(TransId);
        }

        /// <summary>
        /// Deletes finance detail rows by TransId.
        /// </summary>
        public bool DeleteFinanaceDetails(string TransId)
        {
            return ConnectionController.Get<C10001_FinanaceDetailsServices>().DeleteFinanceDetails(TransId);
        }

        /// <summary>
        /// Deletes guarantor rows by TransId.
        /// </summary>
        public bool DeleteGurantorsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_GurantorsDetailsServices>().DeleteGurantorsDetails(TransId);
        }

        /// <summary>
        /// Makes the same call as DeleteimportReceiptDetails below. Both go to the
        /// import-receipt-adjusted service, not to C13001_importReceiptDetailsServices.
        /// </summary>
        public bool DeleteImportReceiptAdjustedDetails(string Id)
        {
            return ConnectionController.Get<C13001_ImportReceiptAdjustedDetailsServices>().DeleteimportReceiptDetails(Id);
        }

        /// <summary>
        /// Has a body identical to DeleteImportReceiptAdjustedDetails, so a change to one leaves
        /// the other's behaviour as it was.
        /// </summary>
        public bool DeleteimportReceiptDetails(string Id)
        {
            return ConnectionController.Get<C13001_ImportReceiptAdjustedDetailsServices>().DeleteimportReceiptDetails(Id);
        }

        /// <summary>
        /// String and string are the same type, so callers see no difference from the other TransId
        /// deletes.
        /// </summary>
        public bool DeleteInsuranceDetails(String TransId)
        {
            return ConnectionController.Get<C13001_InsuranceDetailsServices>().DeleteInsuranceDetails(TransId);
        }

        /// <summary>
        /// DeletInterestCalculationDetails further down makes this same call.
        /// </summary>
        public bool DeleteInterestCalculationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_InterestCalculationDetailsServices>().DeleteInterestCalculationDetails(TransId);
        }

        /// <summary>
        /// Deletes interest calculation header rows, kept separate from the detail rows deleted
        /// above.
        /// </summary>
        public bool DeleteInterestCalculationHeaderDetails(string TransId)
        {
            return ConnectionController.Get<C13001_InterestCalculationHeaderDetailsServices>().DeleteInterestCalculationHeaderDetails(TransId);
        }

        /// <summary>
        /// Calls DeleteInvetoryAdditionalDetails on the inventory additional service.
        /// </summary>
        public bool DeleteInventoryAdditionalDetails(string TransId)
        {
            return ConnectionController.Get<C12001_InventoryAdditionalDetailServices>().DeleteInvetoryAdditionalDetails(TransId);
        }

        /// <summary>
        /// Deletes ledger date rows by TransId.
        /// </summary>
        public bool DeleteLedgerDateDetails(String TransId)
        {
            return ConnectionController.Get<C13001_LedgerDateServiceDetails>().DeleteLedgerDateDetails(TransId);
        }

        /// <summary>
        /// Removes lien status rows by TransId. The update methods near the end use the same
        /// service.
        /// </summary>
        public bool DeleteLienStatusDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().DeleteLienStatusDetails(TransId);
        }

        /// <summary>
        /// Makes the same call as DeleteAdditionalLoanDetails.
        /// </summary>
        public bool DeleteLoanAdditionalAccountsDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoanAdditionalAccountsServiceDetails>().DeleteLoanAdditionalAccountsDetails(Id);
        }

        /// <summary>
        /// Deletes loan deposit rows by TransId.
        /// </summary>
        public bool DeleteLoanDepositDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanDepositDetailsServices>().DeleteLoanDepositDetails(TransId);
        }

        /// <summary>
        /// Deletes loan general rows by TransId.
        /// </summary>
        public bool DeleteLoanGeneraLDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanGeneralDetailsServices>().DeleteLoanGeneralDetails(TransId);
        }

        /// <summary>
        /// Deletes through C13001_LoanMortigageDetailsServices, while InsertLoanMortigageDetails
        /// writes through MasterServices.
        /// </summary>
        public bool DeleteLoanMortigageDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanMortigageDetailsServices>().DeleteLoanMortigageDetails(TransId);
        }

        /// <summary>
        /// Deletes loan opening rows by TransId.
        /// </summary>
        public bool DeleteLoanOpeningDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOpeningDetailsServices>().DeleteLoanOpeningDetails(TransId);
        }

        /// <summary>
        /// Calls DeleteOrnamentsSummeryDetails on the ornaments summary service.
        /// </summary>
        public bool DeleteLoanOrnamenSummerytDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOrnamentsSummeryDetailsServices>().DeleteOrnamentsSummeryDetails(TransId);
        }

        /// <summary>
        /// Deletes ornament rows by TransId.
        /// </summary>
        public bool DeleteLoanOrnamentDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOrnamentDetailsServices>().DeleteLoanOrnamentDetails(TransId);
        }

        /// <summary>
        /// Goes through C13001_LoanAddLoanDetailsServices.DeleteLoanOtherDetails, the same call
        /// DeleteLoanAddLoanDetails makes. Reads and inserts of loan other details use
        /// C13001_LoanOtherDetailsServices.
        /// </summary>
        public bool DeleteLoanOtherDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoanAddLoanDetailsServices>().DeleteLoanOtherDetails(Id);
        }

        /// <summary>
        /// Deletes other-loan rows by TransId.
        /// </summary>
        public bool DeleteLoanOtherLoanDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOtherLoanDetailsServices>().DeleteLoanOtherLoanDetails(TransId);
        }

        /// <summary>
        /// Deletes by Id, matching GettingLoanReceivedDetailsById.
        /// </summary>
        public bool DeleteLoanReceivedDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoanReceivedServiceDetails>().DeleteLoanReceivedDetails(Id);
        }

        /// <summary>
        /// Deletes by Id, while GettingLoansPaidDetailsDetails reads by TransId.
        /// </summary>
        public bool DeleteLoansPaidDetailsDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoansPaidDetailsServices>().DeleteLoansPaidDetailsDetails(Id);
        }

        /// <summary>
        /// Deletes membership rows by TransId.
        /// </summary>
        public bool DeleteMembershipDetails(string TransId)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().DeleteMemberShipDetails(TransId);
        }

        /// <summary>
        /// Deletes pending-adjusted rows by Id through C10001_PendingAdjustedDetailsService.
        /// </summary>
        public bool DeletePADetails(string Id)
        {
            return ConnectionController.Get<C10001_PendingAdjustedDetailsService>().DeletePendingAdjustedDetails(Id);
        }

        /// <summary>
        /// Deletes received denomination rows by TransId.
        /// </summary>
        public bool DeleteReceivedDenominationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ReceivedDenominationDetailsServices>().DeleteReceivedDenominationDetails(TransId);
        }

        /// <summary>
        /// Deletes returned denomination rows by TransId.
        /// </summary>
        public bool DeleteReturnedDenominationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ReturnedDenominationDetailsServices>().DeleteReturnedDenominationDetails(TransId);
        }

        /// <summary>
        /// Deletes seized detail rows by TransId.
        /// </summary>
        public bool DeleteSeizedDetailsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_SeizedDetailsServiceDetails>().DeleteSeizedDetailsDetails(TransId);
        }

        /// <summary>
        /// Deletes share closing rows by TransId.
        /// </summary>
        public bool DeleteShareClosingDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ShareClosingDetailsServices>().DeleteShareClosingDetails(TransId);
        }

        /// <summary>
        /// Goes through C13001_ShareDividendDetailsServices.
        /// </summary>
        public bool DeleteSharesDDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ShareDividendDetailsServices>().DeleteShareDividendDetails(TransId);
        }

        /// <summary>
        /// Deletes share dividend general rows by Id.
        /// </summary>
        public bool DeleteSharesDGDetails(string Id)
        {
            return ConnectionController.Get<C13001_SharesDividendGeneralDetailsServices>().DeleteSharesDividendGeneralDetails(Id);
        }

        /// <summary>
        /// The table service also names its delete DeleteShareDividendDetails; only the service
        /// type, C130001_ShareDividendTableDetailsServices, separates it from DeleteSharesDDetails.
        /// </summary>
        public bool DeleteSharesDTableDetails(string TransId)
        {
            return ConnectionController.Get<C130001_ShareDividendTableDetailsServices>().DeleteShareDividendDetails(TransId);
        }

        /// <summary>
        /// Deletes share transfer rows by TransId.
        /// </summary>
        public bool DeleteShareTransferDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ShareTransferDetailsServices>().DeleteShareTransferDetails(TransId);
        }

        /// <summary>
        /// Passes three keys in the order ReportName, ReportType, MessageType; swapping two string
        /// arguments would compile but send the wrong value to each parameter.
        /// </summary>
        public bool DeleteSMSReportsMessagesDetails(string ReportName, string ReportType, string MessageType)
        {
            return ConnectionController.Get<C10001_SMSReportsDetailsServices>().DeleteSMSReportsMessageDetails(ReportName, ReportType, MessageType);
        }

        /// <summary>
        /// Keyed by Companyid. The two-key message delete below uses the same service.
        /// </summary>
        public bool DeleteSMSTransactionDetails(string Companyid)
        {
            return ConnectionController.Get<C10001_SMSTransactionDetailsServices>().DeleteSMSTransactionDetails(Companyid);
        }

        /// <summary>
        /// Deletes message rows selected by Transaction and MessageType.
        /// </summary>
        public bool DeleteSMSTransactionMessagesDetails(string Transaction, string MessageType)
        {
            return ConnectionController.Get<C10001_SMSTransactionDetailsServices>().DeleteSMSTransactionMessageDetails(Transaction, MessageType);
        }

        /// <summary>
        /// Calls DeleteTransportDetailsById on the transport service.
        /// </summary>
        public bool DeleteTransportDetails(string TransId)
        {
            return ConnectionController.Get<C12001_TransportDetailServices>().DeleteTransportDetailsById(TransId);
        }

        /// <summary>
        /// Calls DeleteTransSummeryDetailss on CTransSummeryDetailServices.
        /// </summary>
        public bool DeleteTransSummeryDetails(string TransId)
        {
            return ConnectionController.Get<CTransSummeryDetailServices>().DeleteTransSummeryDetailss(TransId);
        }

        /// <summary>
        /// Makes the same call as DeleteInterestCalculationDetails.
        /// </summary>
        public bool DeletInterestCalculationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_InterestCalculationDetailsServices>().DeleteInterestCalculationDetails(TransId);
        }

        /// <summary>
        /// Reads SMS transaction rows for one Companyid.
        /// </summary>
        public IEnumerable<C10001_SMSTransactionDetailsEntity> GetingSMSTransactionDetails(string Companyid)
        {
            return ConnectionController.Get<C10001_SMSTransactionDetailsServices>().GetSMSTransactionDetails(Companyid);
        }

        /// <summary>
        /// Returns int?, so a caller must handle a null result rather than assume a number.
        /// </summary>
        public int? GetScrollDetails(string transId, string BodyName)
        {
            return ConnectionController.Get<C13001_ScrollDetailsServices>().GettingScrollDetails(transId, BodyName);
        }

        /// <summary>
        /// Overload without BodyName; it calls the service's one-argument GettingScrollDetails.
        /// </summary>
        public int? GetScrollDetails(string transId)
        {
            return ConnectionController.Get<C13001_ScrollDetailsServices>().GettingScrollDetails(transId);
        }

        /// <summary>
        /// Reads account transfer rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_AccountTransferDetailsEntity> GettingAccountTransferDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountTransferDetailsServices>().GetAccountTransferDetails(TransId);
        }

        /// <summary>
        /// Unfiltered read of the group sequence rows.
        /// </summary>
        public IEnumerable<C1001_AccountGroupSequenceDetailsEntity> GettingAllAccountTypeGroupDetails()
        {
            return ConnectionController.Get<C1001_AccountGroupSequenceDetailsServices>().GetAllAccountGroupSequenceDetails();
        }

        /// <summary>
        /// Reads image rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_ImagesEntity> GettingImageDetails(string TransId)
        {
            return ConnectionController.Get<C10001_ImagesServices>().GetImageDetails(TransId);
        }

        /// <summary>
        /// Calls GetimportReceiptDetails on the adjusted service.
        /// </summary>
        public IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> GettingImportReceiptAdjustedDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ImportReceiptAdjustedDetailsServices>().GetimportReceiptDetails(TransId);
        }

        /// <summary>
        /// Reads inventory rows by TransId, while GettingInventoryProdcutDetails reads them by
        /// Product.
        /// </summary>
        public IEnumerable<C12001_InventoryDetailsEntity> GettingInventoryDetails(string TransId)
        {
            return ConnectionController.Get<C12001_InventoryDetailaServices>().GetInventoryDetails(TransId);
        }

        /// <summary>
        /// Reads ledger date rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LedgerDateEntity> GettingLedgerDateDetails(String TransId)
        {
            return ConnectionController.Get<C13001_LedgerDateServiceDetails>().GetLedgerDateDetails(TransId);
        }

        /// <summary>
        /// Reads loan general rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanGeneralDetailsEntity> GettingLoanGeneraLDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanGeneralDetailsServices>().GetLoanGeneralDetails(TransId);
        }

        /// <summary>
        /// Reads membership rows for one TransId.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GettingMembershipDetails(string TransId)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().GetMemberShipDetails(TransId);
        }

        /// <summary>
        /// Returns one entity, not a sequence.
        /// </summary>
        public C10001_OtherInfoDetailsEntity GettingOIDetailById(string TransId)
        {
            return ConnectionController.Get<C10001_OtherInfoDetailsServices>().GetOtherInfoDetailsById(TransId);
        }

        /// <summary>
        /// Filters by scroll number and date together; the overload below takes only a TransId.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GettingScrollAdjustDetails(string ScrollNo, DateTime dtdate)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().GetScrollAdjustDetails(ScrollNo, dtdate);
        }

        /// <summary>
        /// TransId overload; GettingScrollAdjustDetailsTT calls a different service member.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GettingScrollAdjustDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().GetScrollAdjustDetails(TransId);
        }

        /// <summary>
        /// Reads transfer rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_TransferDetailsEntity> GettingTransferDetails(string TransId)
        {
            return ConnectionController.Get<C13001_TransferDetailsServices>().GetTransferDetails(TransId);
        }

        /// <summary>
        /// Single-entity form: returns a string.
        /// </summary>
        public string InsertAccountLedgerDetails(C13001_AccountLedgerDetailsEntity AccountLedgerDetailsEntity)
        {
            return ConnectionController.Get<C13001_AccountLedgerDetailsServices>().CreateAccountLedgerDetails(AccountLedgerDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool from CreateAccountLedgerDetails.
        /// </summary>
        public bool InsertAccountLedgerDetails(List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            return ConnectionController.Get<C13001_AccountLedgerDetailsServices>().CreateAccountLedgerDetails(lstAccountLedgerDetailsEntity);
        }

        /// <summary>
        /// List only; the entities go to CreateAccountTransferDetails unchanged.
        /// </summary>
        public bool InsertAccountTransferDetails(List<C13001_AccountTransferDetailsEntity> lstDepositInterestPayableDetailsEntity)
        {
            return ConnectionController.Get<C13001_AccountTransferDetailsServices>().CreateAccountTransferDetails(lstDepositInterestPayableDetailsEntity);
        }

        /// <summary>
        /// List of group sequence entities, written in one call.
        /// </summary>
        public bool InsertAccountTypeGroupDetails(List<C1001_AccountGroupSequenceDetailsEntity> lstAAccountGroupSequenceDetailsEntity)
        {
            return ConnectionController.Get<C1001_AccountGroupSequenceDetailsServices>().CreateAccountGroupSequenceDetails(lstAAccountGroupSequenceDetailsEntity);
        }

        /// <summary>
        /// List of group schedule entities, written in one call.
        /// </summary>
        public bool InsertAccountTypeGroupScheduleDetails(List<C1001_AccountGroupScheduleDetailsEntity> lstAAccountGroupScheduleDetailsEntity)
        {
            return ConnectionController.Get<C1001_AccountGroupScheduleDetailsServices>().CreateAccountGroupScheduleDetails(lstAAccountGroupScheduleDetailsEntity);
        }

        /// <summary>
        /// Single-entity form on the assign-account service: returns a string.
        /// </summary>
        public string InsertAssignAccountToCustomerEntity(C13001_AssignAccountToCustomerEntity SharesDividendGeneralDetailsEntity)
        {
            return ConnectionController.Get<C13001_AssignAccountToCustomerService>().CreateAssignAccountToCustomer(SharesDividendGeneralDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool.
        /// </summary>
        public bool InsertAssignAccountToCustomerEntity(List<C13001_AssignAccountToCustomerEntity> lstSharesDividendGeneral)
        {
            return ConnectionController.Get<C13001_AssignAccountToCustomerService>().CreateAssignAccountToCustomer(lstSharesDividendGeneral);
        }

        /// <summary>
        /// List only; it writes through C10001_BillPendingAdjustedDetailsServices.
        /// </summary>
        public bool InsertBillPendingAdjustedDetailsEntity(List<C10001_BillPendingAdjustedDetailsEntity> lstPendingAdjustedDetailsEntity)
        {
            return ConnectionController.Get<C10001_BillPendingAdjustedDetailsServices>().CreatePendingAdjustedDetails(lstPendingAdjustedDetailsEntity);
        }

        /// <summary>
        /// Single-entity form of the bill-pending insert: returns a string.
        /// </summary>
        public string InsertBillPendingDetailsEntity(C10001_BillsPendingDetailsEntity PendingDetailsEntity)
        {
            return ConnectionController.Get<C10001_BillPendingDetailsServices>().CreatePendingDetails(PendingDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool from CreatePendingDetails.
        /// </summary>
        public bool InsertBillPendingDetailsEntity(List<C10001_BillsPendingDetailsEntity> lstPendingDetailsEntity)
        {
            return ConnectionController.Get<C10001_BillPendingDetailsServices>().CreatePendingDetails(lstPendingDetailsEntity);
        }

        /// <summary>
        /// List form: calls CreatChargesDeductionDetails and returns a bool.
        /// </summary>
        public bool InsertChargesDeductionDetails(List<C12001_ChargesDeductionsDetailsEntity> lstchargesDeductionsDetailsEntity)
        {
            return ConnectionController.Get<C12001_ChargesDeductionsDetailServices>().CreatChargesDeductionDetails(lstchargesDeductionsDetailsEntity);
        }

        /// <summary>
        /// Single-entity form of the same call: returns a string.
        /// </summary>
        public string InsertChargesDeductionDetails(C12001_ChargesDeductionsDetailsEntity chargesDeductionsDetailsEntity)
        {
            return ConnectionController.Get<C12001_ChargesDeductionsDetailServices>().CreatChargesDeductionDetails(chargesDeductionsDetailsEntity);
        }

        /// <summary>
        /// Takes a list yet returns a string, because it goes through MasterServices rather than
        /// the customer property service.
        /// </summary>
        public string InsertCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails)
        {
            return ConnectionController.Get<MasterServices>().InsertCustomerPropertyDetails(lstCustomerPropertyDetails);
        }

        /// <summary>
        /// Single-entity form: returns a string.
        /// </summary>
        public string InsertDivisionAccountDetails(C10001_DivisionAccountDetailsEntity DivisionAccountDetailsEntity)
        {
            return ConnectionController.Get<C10001_DivisionAccountDetailsServices>().CreateDivisionAccountDetails(DivisionAccountDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool.
        /// </summary>
        public bool InsertDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            return ConnectionController.Get<C10001_DivisionAccountDetailsServices>().CreateDivisionAccountDetails(lstDivisionAccountDetailsEntity);
        }

        /// <summary>
        /// Writes one image record through CreateImageDetail.
        /// </summary>
        public string InsertImageDetails(C10001_ImagesEntity ImageDetailsEntity)
        {
            return ConnectionController.Get<C10001_ImagesServices>().CreateImageDetail(ImageDetailsEntity);
        }

        /// <summary>
        /// Single-entity form: calls CreateimportReceiptDetails.
        /// </summary>
        public string InsertImportReceiptAdjustedDetails(C13001_ImportReceiptAdjustedDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            return ConnectionController.Get<C13001_ImportReceiptAdjustedDetailsServices>().CreateimportReceiptDetails(SharesDividendGeneralDetailsEntity);
        }

        /// <summary>
        /// List form: calls CreatimportReceiptDetails, a different member name from the
        /// single-entity form.
        /// </summary>
        public bool InsertImportReceiptAdjustedDetails(List<C13001_ImportReceiptAdjustedDetailsEntity> lstSharesDividendGeneral)
        {
            return ConnectionController.Get<C13001_ImportReceiptAdjustedDetailsServices>().CreatimportReceiptDetails(lstSharesDividendGeneral);
        }

        /// <summary>
        /// The C13001 element type picks this overload and
        /// C13001_InterestCalculationDetailsServices.
        /// </summary>
        public bool InsertInterestCalculationDetails(List<C13001_InterestCalculationDetailsEntity> lstLoanInterestCalculationEntity)
        {
            return ConnectionController.Get<C13001_InterestCalculationDetailsServices>().CreateInterestCalculationDetails(lstLoanInterestCalculationEntity);
        }

        /// <summary>
        /// The C14001 element type picks this overload and a different service,
        /// C14001_InterestCalculationDetailsServices.
        /// </summary>
        public bool InsertInterestCalculationDetails(List<C14001_InterestCalculationDetailsEntity> lstInterestCalculationDetailsEntity)
        {
            return ConnectionController.Get<C14001_InterestCalculationDetailsServices>().CreateInterestCalculationDetails(lstInterestCalculationDetailsEntity);
        }

        /// <summary>
        /// Single-entity form: returns a string.
        /// </summary>
        public string InsertOIDetailEntity(C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_OtherInfoDetailsServices>().CreateOtherInfoDetails(OtherInfoDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool.
        /// </summary>
        public bool InsertOIDetailEntity(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity)
        {
            return ConnectionController.Get<C10001_OtherInfoDetailsServices>().CreateOtherInfoDetails(lstOtherInfoDetailsEntity);
        }

        /// <summary>
        /// Single-entity form: returns a string.
        /// </summary>
        public string InsertScrollAdjustDetails(C13001_ScrollAdjustDetailsEntity ScrollAdjustDetailsEntity)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().CreateScrollAdjustDetails(ScrollAdjustDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool.
        /// </summary>
        public bool InsertScrollAdjustDetails(List<C13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetailsEntity)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().CreateScrollAdjustDetails(lstScrollAdjustDetailsEntity);
        }

        /// <summary>
        /// Single-entity form: returns a string.
        /// </summary>
        public string InsertScrollDetails(C13001_ScrollDetailsEntity ScrollDetailsEntity)
        {
            return ConnectionController.Get<C13001_ScrollDetailsServices>().CreateScrollDetails(ScrollDetailsEntity);
        }

        /// <summary>
        /// List form: returns a bool.
        /// </summary>
        public bool InsertScrollDetails(List<C13001_ScrollDetailsEntity> lstScrollDetailsEntity)
        {
            return ConnectionController.Get<C13001_ScrollDetailsServices>().CreateScrollDetails(lstScrollDetailsEntity);
        }

        /// <summary>
        /// List only; it calls CreateTBADetails.
        /// </summary>
        public bool InsertTBADetailEntity(List<C10001_TowardsBillAdjustedDetailsEntity> lstTBADetailsEntity)
        {
            return ConnectionController.Get<C10001_TowardsBillAdjustedDetailsServices>().CreateTBADetails(lstTBADetailsEntity);
        }

        /// <summary>
        /// List only; it writes transfer rows in one call.
        /// </summary>
        public bool InsertTransferDetails(List<C13001_TransferDetailsEntity> lstLoanTransferEntity)
        {
            return ConnectionController.Get<C13001_TransferDetailsServices>().CreateTransferDetails(lstLoanTransferEntity);
        }

        /// <summary>
        /// Passes UserId ahead of TransId and the status flag.
        /// </summary>
        public bool updateAuditStatusDetails(string UserId, string TransId, bool status)
        {
            return ConnectionController.Get<C10001_AuditStatusDetailsServices>().updateAuditStatusDetails(UserId, TransId, status);
        }

        /// <summary>
        /// Overload without UserId.
        /// </summary>
        public bool updateAuditStatusDetails(string TransId, bool status)
        {
            return ConnectionController.Get<C10001_AuditStatusDetailsServices>().updateAuditStatusDetails(TransId, status);
        }

        /// <summary>
        /// DeleteDashBoardLedgerAccount works on the same service and takes no arguments.
        /// </summary>
        public bool CreateDashBoardLedgerAccount(List<DashBoardLedgerAccountEntity> lstDashBoardLedgerAccount)
        {
            return ConnectionController.Get<DashBoardLedgerAccountServices>().CreateDashBoardLedgerAccounts(lstDashBoardLedgerAccount);
        }

        /// <summary>
        /// Deletes account ledger rows by TransId. UpdateAccountLedgerCreditDetails uses the same
        /// service.
        /// </summary>
        public bool DeleteAccountLedgerDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountLedgerDetailsServices>().DeleteAccountLedgerDetails(TransId);
        }

        /// <summary>
        /// Removes rows for every account-type key in the list in a single call.
        /// </summary>
        public bool DeleteAccountTypeScheduleDetails(List<string> lstAccTypes)
        {
            return ConnectionController.Get<C10001_AccountTypeScheduleDetailsServices>().DeleteAccountTypeScheduleDetails(lstAccTypes);
        }

        /// <summary>
        /// Takes the same list shape as DeleteAccountTypeScheduleDetails but goes to the sequence
        /// service.
        /// </summary>
        public bool DeleteAccountTypeSequenceDetails(List<string> lstAccTypes)
        {
            return ConnectionController.Get<C10001_AccountTypeSequenceDetailsServices>().DeleteAccountTypeSequenceDetails(lstAccTypes);
        }

        /// <summary>
        /// Deletes audit status rows by TransId. The update overloads above use the same service.
        /// </summary>
        public bool DeleteAuditStatusDetails(string TransId)
        {
            return ConnectionController.Get<C10001_AuditStatusDetailsServices>().DeleteAuditStatusDetails(TransId);
        }

        /// <summary>
        /// Calls DeletePendingDetails on the bill-pending service.
        /// </summary>
        public bool DeleteBillPendingDetails(string TransId)
        {
            return ConnectionController.Get<C10001_BillPendingDetailsServices>().DeletePendingDetails(TransId);
        }

        /// <summary>
        /// Keyed by MasterName.
        /// </summary>
        public bool DeletecustomerFamilyDetails(string MasterName)
        {
            return ConnectionController.Get<C10001_CustomerFamilyDetailsServices>().DeleteCustomerFamilyDetails(MasterName);
        }

        /// <summary>
        /// Deletes finance note rows by TransId.
        /// </summary>
        public bool DeleteFinanceNoteDetails(string TransId)
        {
            return ConnectionController.Get<C10001_FinanceNoteDetailsServices>().DeleteFinanceNoteDetails(TransId);
        }

        /// <summary>
        /// Four keys reach the service in the order Product, Batch, TransId, MRP.
        /// </summary>
        public bool DeleteInvenMRPByUsingProductAndBatch(string Product, string Batch, string TransId, decimal MRP)
        {
            return ConnectionController.Get<C12001_InventoryDetailaServices>().DeleteInvenMRPByUsingProductAndBatch(Product, Batch, TransId, MRP);
        }

        /// <summary>
        /// Calls DeleteInventoryGeneralDetailsById.
        /// </summary>
        public bool DeleteInventoryGeneralDetails(string TransId)
        {
            return ConnectionController.Get<C12001_InventoryGeneralDetailServices>().DeleteInventoryGeneralDetailsById(TransId);
        }

        /// <summary>
        /// Deletes ledger rows by TransId.
        /// </summary>
        public bool DeleteLedgerDetails(string TransId)
        {
            return ConnectionController.Get<C10001_LedgerDetailsServices>().DeleteLedgerDetails(TransId);
        }

        /// <summary>
        /// Makes a separate call on the ledger service, DeleteLedgerDetailsASTracker, with the same
        /// TransId key.
        /// </summary>
        public bool DeleteLedgerDetailsASTracker(string TransId)
        {
            return ConnectionController.Get<C10001_LedgerDetailsServices>().DeleteLedgerDetailsASTracker(TransId);
        }

        /// <summary>
        /// Makes the same call as DeleteLoanOtherDetails.
        /// </summary>
        public bool DeleteLoanAddLoanDetails(string Id)
        {
            return ConnectionController.Get<C13001_LoanAddLoanDetailsServices>().DeleteLoanOtherDetails(Id);
        }

        /// <summary>
        /// Keyed by MasterId.
        /// </summary>
        public bool DeleteMilkCollectedDetails(string MasterId)
        {
            return ConnectionController.Get<C14001_MilkCollectedDetailsServices>().DeleteMilkCollectedDetails(MasterId);
        }

        /// <summary>
        /// The only method here that uses C13001_MultipleDepositDetailsServices.
        /// </summary>
        public bool DeleteMultipleDepositDetails(string Id)
        {
            return ConnectionController.Get<C13001_MultipleDepositDetailsServices>().DeleteMultipleDepositDetails(Id);
        }

        /// <summary>
        /// Deletes scroll adjust rows by TransId.
        /// </summary>
        public bool DeleteScrollAdjustrDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().DeleteScrollAdjustDetails(TransId);
        }

        /// <summary>
        /// Calls DeleteTScrollDetails.
        /// </summary>
        public bool DeleteScrollDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ScrollDetailsServices>().DeleteTScrollDetails(TransId);
        }

        /// <summary>
        /// Deletes shares ledger rows by TransId.
        /// </summary>
        public bool DeleteSharesLedgerDetails(string TransId)
        {
            return ConnectionController.Get<C13001_SharesLedgerDetailsServices>().DeleteSharesLedgerDetails(TransId);
        }

        /// <summary>
        /// Has no parameters, so its scope is whatever the service removes.
        /// </summary>
        public bool DeleteSMSAPIConfigurationDetails()
        {
            return ConnectionController.Get<C10001_SMSAPIConfigurationServices>().DeleteSMSAPIConfigurationDetails();
        }

        /// <summary>
        /// Keys reach the service in the order Prodcut, Batch, TransId, MRP.
        /// </summary>
        public bool DeleteStockLedgerByProductBatchMRPDetails(string Prodcut, string Batch, string TransId, decimal MRP)
        {
            return ConnectionController.Get<C12001_StockLedgerDetailsServices>().DeleteStockLedgerByProductBatchMRPDetails(Prodcut, Batch, TransId, MRP);
        }

        /// <summary>
        /// Deletes stock ledger rows by TransId only.
        /// </summary>
        public bool DeleteStockLedgerDetails(string TransId)
        {
            return ConnectionController.Get<C12001_StockLedgerDetailsServices>().DeleteStockLedgerDetails(TransId);
        }

        /// <summary>
        /// Calls DeleteTaxTable.
        /// </summary>
        public bool DeleteTaxTableDetails(string TransId)
        {
            return ConnectionController.Get<C10001_TaxTableServices>().DeleteTaxTable(TransId);
        }

        /// <summary>
        /// Deletes by Id.
        /// </summary>
        public bool DeleteTBADetails(string Id)
        {
            return ConnectionController.Get<C10001_TowardsBillAdjustedDetailsServices>().DeleteTBADetails(Id);
        }

        /// <summary>
        /// Unfiltered read of SMS API configuration rows.
        /// </summary>
        public IEnumerable<C10001_SMSAPIConfigurationEntity> GetAllSMSAPIConfigurationDetails()
        {
            return ConnectionController.Get<C10001_SMSAPIConfigurationServices>().GetAllSMSAPIConfigurationDetails();
        }

        /// <summary>
        /// Reads BRS rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_BRSDetailsEntity> GetBrsDetails(string TransId)
        {
            return ConnectionController.Get<C10001_BRSDetailsServices>().GetBrsDetails(TransId);
        }

        /// <summary>
        /// Reads through the C14001 service.
        /// </summary>
        public IEnumerable<C14001_InterestCalculationDetailsEntity> GetingInterestCalculationDetails(string TransId)
        {
            return ConnectionController.Get<C14001_InterestCalculationDetailsServices>().GetInterestCalculationDetails(TransId);
        }

        /// <summary>
        /// Returns one entity, not a sequence.
        /// </summary>
        public C12001_InventoryGeneralDetailsEntity GetingInventoryGeneralDetailsById(string transId)
        {
            return ConnectionController.Get<C12001_InventoryGeneralDetailServices>().GetInventoryGeneralDetailsById(transId);
        }

        /// <summary>
        /// Reads with three keys in the order Report, ReportType, MessageType.
        /// </summary>
        public IEnumerable<C10001_SMSReportsDetailsEntity> GetingSMSReportsMessageDetails(string Report, string ReportType, string MessageType)
        {
            return ConnectionController.Get<C10001_SMSReportsDetailsServices>().GetSMSReportsMessageDetails(Report, ReportType, MessageType);
        }

        /// <summary>
        /// Reads lien status rows by the LoanNo argument.
        /// </summary>
        public IEnumerable<C13001_LienStatusDetailsEntity> GetLienStatusDetailsWithANo(string LoanNo)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().GetLienStatusDetailsWithANo(LoanNo);
        }

        /// <summary>
        /// Reads loan general rows by account number rather than TransId.
        /// </summary>
        public IEnumerable<C13001_LoanGeneralDetailsEntity> GetLoanGeneralDetailsbyAccNo(string AccountNo)
        {
            return ConnectionController.Get<C13001_LoanGeneralDetailsServices>().GetLoanGeneralDetailsbyAccNo(AccountNo);
        }

        /// <summary>
        /// Takes an int CustomerType but returns a string.
        /// </summary>
        public string GetMaxCustomerCode(int CustomerType)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().GetMaxCustomerCode(CustomerType);
        }

        /// <summary>
        /// Takes an int CustomerType but returns a string.
        /// </summary>
        public string GetMaxMemberShipNo(int CustomerType)
        {
            return ConnectionController.Get<C130001_MemberShipDetailsServices>().GetMaxMemberShipNo(CustomerType);
        }

        /// <summary>
        /// Reads nominee rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_NomineeDetailsEntity> GetNomineeDetails(string TransId)
        {
            return ConnectionController.Get<C13001_NomineeDetailsServices>().GetNomineeDetails(TransId);
        }

        /// <summary>
        /// Passes Branch, Account, BillDate and BillType to GeneralServices in that order.
        /// </summary>
        public IEnumerable<sp_GetBillPendingDetails_ResultEntity> Getsp_GetBillPendingDetails_Result(string Branch, string Account, DateTime BillDate, string BillType)
        {
            return ConnectionController.Get<GeneralServices>().Getsp_GetBillPendingDetails_Result(Branch, Account, BillDate, BillType);
        }

        /// <summary>
        /// Reads account closing rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_AccountClosingdDetailsEntity> GettingAccountClosingDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AccountClosingdDetailsServices>().GetAccountClosingDetails(TransId);
        }

        /// <summary>
        /// Calls GeAdditionalLoanDetails on C13001_AdditionalLoanDetailsServices.
        /// </summary>
        public IEnumerable<C13001_AdditionalLoanDetailsEntity> GettingAdditionalLoanDetails(string TransId)
        {
            return ConnectionController.Get<C13001_AdditionalLoanDetailsServices>().GeAdditionalLoanDetails(TransId);
        }

        /// <summary>
        /// Unfiltered read of the account type sequence rows.
        /// </summary>
        public IEnumerable<C10001_AccountTypeSequenceDetailsEntity> GettingAllAccountTypeSequenceDetails()
        {
            return ConnectionController.Get<C10001_AccountTypeSequenceDetailsServices>().GetAllAccountTypeSequenceDetails();
        }

        /// <summary>
        /// Filters by TransId even though the name says "All".
        /// </summary>
        public IEnumerable<C13001_LoanEMIDetailsEntity> GettingAllLoanEMIDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanEMIDetailsServices>().GetLoanEMIDetails(TransId);
        }

        /// <summary>
        /// Reads by TransId.
        /// </summary>
        public IEnumerable<C13001_AssignAccountToCustomerEntity> GettingAssignAccountToCustomer(string TransId)
        {
            return ConnectionController.Get<C13001_AssignAccountToCustomerService>().GetAssignAccountToCustomer(TransId);
        }

        /// <summary>
        /// Reads by TransId, while DeleteBoardDetails takes an Id.
        /// </summary>
        public IEnumerable<C13001_BoardDetailsEntity> GettingBoardDetails(string TransId)
        {
            return ConnectionController.Get<C13001_BoardDetailsServices>().GetBoardDetails(TransId);
        }

        /// <summary>
        /// Reads charges and deductions rows for one TransId.
        /// </summary>
        public IEnumerable<C12001_ChargesDeductionsDetailsEntity> GettingChargesDeductionDetails(string TransId)
        {
            return ConnectionController.Get<C12001_ChargesDeductionsDetailServices>().GetChargesDeductionDetails(TransId);
        }

        /// <summary>
        /// Reads customer property rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_CustomerPropertyDetailsEntity> GettingCustomerPropertyDetails(string TransId)
        {
            return ConnectionController.Get<C13001_CustomerPropertyDetailsServices>().GetCustomerPropertyDetails(TransId);
        }

        /// <summary>
        /// Reads daily finance rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DailyFinanceDetailsEntity> GettingDailyFinanceDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DailyFinanceDetailsServiceDetails>().GetDailyFinanceDetails(TransId);
        }

        /// <summary>
        /// Reads deposit detail rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositDetailsEntity> GettingDepositDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositDetailsServices>().GetDepositDetails(TransId);
        }

        /// <summary>
        /// Reads deposit general rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositGeneralDetailsEntity> GettingDepositGeneralDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositGeneralDetailsServices>().GetDepositGeneralDetails(TransId);
        }

        /// <summary>
        /// Reads deposit interest-payable rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositInterestPayableDetailsEntity> GettingDepositInterestPayableDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositInterestPayableDetailsServices>().GetDepositInterestPayableDetails(TransId);
        }

        /// <summary>
        /// Reads deposit number rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositNumberDetailsEntity> GettingDepositNumberDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositNumberDetailsServices>().GetDepositNumberDetails(TransId);
        }

        /// <summary>
        /// Calls GetDivisionAccountDetails on the renewal-account service.
        /// </summary>
        public IEnumerable<C13001_DepositRenewalAccountDetailsEntity> GettingDepositRenewalAccountDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositRenewalAccountDetailsService>().GetDivisionAccountDetails(TransId);
        }

        /// <summary>
        /// Reads deposit renewal rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_DepositRenewalDetailsEntity> GettingDepositRenewalDetails(string TransId)
        {
            return ConnectionController.Get<C13001_DepositRenewalDetailsServices>().GetDepositRenewalDetails(TransId);
        }

        /// <summary>
        /// Keyed by TransactionType.
        /// </summary>
        public IEnumerable<C13001_DocumentDetailsEntity> GettingDocumentDetails(string TransactionType)
        {
            return ConnectionController.Get<C13001_DocumentDetailsService>().GetDocumentDetails(TransactionType);
        }

        /// <summary>
        /// Reads finance detail rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_FinanaceDetailsEntities> GettingFinanaceDetails(string TransId)
        {
            return ConnectionController.Get<C10001_FinanaceDetailsServices>().GetFinanceDetails(TransId);
        }

        /// <summary>
        /// Reads finance note rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_FinanceNoteDetailsEntity> GettingFinanaceNoteDetails(string TransId)
        {
            return ConnectionController.Get<C10001_FinanceNoteDetailsServices>().GetFinanceNoteDetails(TransId);
        }

        /// <summary>
        /// Reads guarantor rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_GurantorsDetailsEntity> GettingGurantorsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_GurantorsDetailsServices>().GetGurantorsDetails(TransId);
        }

        /// <summary>
        /// Reads through C13001_importReceiptDetailsServices.
        /// </summary>
        public IEnumerable<C13001_importReceiptDetailsEntity> GettingimportReceiptDetails(String TransId)
        {
            return ConnectionController.Get<C13001_importReceiptDetailsServices>().GetimportReceiptDetails(TransId);
        }

        /// <summary>
        /// Reads insurance rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_InsuranceDetailsEntity> GettingInsuranceDetails(String TransId)
        {
            return ConnectionController.Get<C13001_InsuranceDetailsServices>().GetInsuranceDetails(TransId);
        }

        /// <summary>
        /// Reads through the C13001 service.
        /// </summary>
        public IEnumerable<C13001_InterestCalculationDetailsEntity> GettingInterestCalculationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_InterestCalculationDetailsServices>().GetInterestCalculationDetails(TransId);
        }

        /// <summary>
        /// Reads interest calculation header rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GettingInterestCalculationHeaderDetails(string TransId)
        {
            return ConnectionController.Get<C13001_InterestCalculationHeaderDetailsServices>().GetInterestCalculationHeaderDetails(TransId);
        }

        /// <summary>
        /// Keyed by Product.
        /// </summary>
        public IEnumerable<C12001_InventoryDetailsEntity> GettingInventoryProdcutDetails(string Product)
        {
            return ConnectionController.Get<C12001_InventoryDetailaServices>().GetInventoryProductDetails(Product);
        }

        /// <summary>
        /// Keyed by Account.
        /// </summary>
        public IEnumerable<C10001_LedgerDetailsEntity> GettingLedgerDetailsWithACC(string Account)
        {
            return ConnectionController.Get<C10001_LedgerDetailsServices>().GetLedgerDetailsWithACC(Account);
        }

        /// <summary>
        /// Reads loan additional account rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanAdditionalAccountsEntity> GettingLoanAdditionalAccountsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanAdditionalAccountsServiceDetails>().GetLoanAdditionalAccountsDetails(TransId);
        }

        /// <summary>
        /// Reads loan deposit rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanDepositDetailsEntity> GettingLoanDepositDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanDepositDetailsServices>().GetLoanDepositDetails(TransId);
        }

        /// <summary>
        /// Reads mortgage rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_Loan_MortigageDetailsEntity> GettingLoanMortigageDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanMortigageDetailsServices>().GetLoanMortigageDetails(TransId);
        }

        /// <summary>
        /// Reads loan opening rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanOpeningDetailsEntity> GettingLoanOpeningDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOpeningDetailsServices>().GetLoanOpeningDetails(TransId);
        }

        /// <summary>
        /// Reads ornament rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanOrnamentDetailsEntity> GettingLoanOrnamentDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOrnamentDetailsServices>().GetLoanOrnamentDetails(TransId);
        }

        /// <summary>
        /// Calls GetOrnamentsSummeryDetails.
        /// </summary>
        public IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> GettingLoanOrnamentSummeryDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOrnamentsSummeryDetailsServices>().GetOrnamentsSummeryDetails(TransId);
        }

        /// <summary>
        /// Reads through C13001_LoanOtherDetailsServices.
        /// </summary>
        public IEnumerable<C13001_LoanOtherDetailsEntity> GettingLoanOtherDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOtherDetailsServices>().GetLoanOtherDetails(TransId);
        }

        /// <summary>
        /// Reads other-loan rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanOtherLoanDetailsEntity> GettingLoanotherLoanDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanOtherLoanDetailsServices>().GetLoanOtherLoanDetails(TransId);
        }

        /// <summary>
        /// Reads loan receipt rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_LoanReceiptDetailsEntity> GettingLoanReceiptDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoanReceiptDetailsServices>().GetLoanReceiptDetails(TransId);
        }

        /// <summary>
        /// Returns one entity.
        /// </summary>
        public C13001_LoanReceivedDetailsEntity GettingLoanReceivedDetailsById(string Id)
        {
            return ConnectionController.Get<C13001_LoanReceivedServiceDetails>().GetLoanReceivedDetailsById(Id);
        }

        /// <summary>
        /// Reads by TransId.
        /// </summary>
        public IEnumerable<C13001_LoansPaidDetailsEntity> GettingLoansPaidDetailsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_LoansPaidDetailsServices>().GetLoansPaidDetailsDetails(TransId);
        }

        /// <summary>
        /// Keyed by MasterId.
        /// </summary>
        public IEnumerable<C14001_MilkCollectedDetailsEntity> GettingMilkCollectedDetails(string MasterId)
        {
            return ConnectionController.Get<C14001_MilkCollectedDetailsServices>().GetMilkCollectedDetails(MasterId);
        }

        /// <summary>
        /// Reads pending-adjusted rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_PendingAdjustedDetailsEntity> GettingPADetails(string TransId)
        {
            return ConnectionController.Get<C10001_PendingAdjustedDetailsService>().GetPendingAdjustedDetails(TransId);
        }

        /// <summary>
        /// Reads received denomination rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_ReceivedDenominationDetailsEntity> GettingReceivedDenominationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ReceivedDenominationDetailsServices>().GetReceivedDenominationDetails(TransId);
        }

        /// <summary>
        /// Reads returned denomination rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_ReturnedDenominationDetailsEntity> GettingReturnedDenominationDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ReturnedDenominationDetailsServices>().GetReturnedDenominationDetails(TransId);
        }

        /// <summary>
        /// Calls GetSScrollAdjustDetailsById.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GettingScrollAdjustDetailsTT(string TransId)
        {
            return ConnectionController.Get<C13001_ScrollAdjustDetailsServices>().GetSScrollAdjustDetailsById(TransId);
        }

        /// <summary>
        /// Reads seized detail rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_SeizedDetailsEntity> GettingSeizedDetailsDetails(string TransId)
        {
            return ConnectionController.Get<C13001_SeizedDetailsServiceDetails>().GetSeizedDetailsDetails(TransId);
        }

        /// <summary>
        /// Reads share closing rows for one TransId.
        /// </summary>
        public IEnumerable<C13001_ShareClosingDetailsEntity> GettingShareClosingDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ShareClosingDetailsServices>().GetShareClosingDetails(TransId);
        }

        /// <summary>
        /// Reads through C13001_ShareDividendDetailsServices.
        /// </summary>
        public IEnumerable<C130001_ShareDividendDetailsEntity> GettingShareDividendDetails(string TransId)
        {
            return ConnectionController.Get<C13001_ShareDividendDetailsServices>().GetShareDividendDetails(TransId);
        }

        /// <summary>
        /// ToList runs the service's sequence here and copies it into a new list. A null result
        /// from the service makes ToList throw ArgumentNullException.
        /// </summary>
        public List<C130001_SharesDividendGeneralDetailsEntity> GettingShareDividendGeneralDetails(string TransId)
        {
            return ConnectionController.Get<C13001_SharesDividendGeneralDetailsServices>().GetSharesDividendGeneralDetails(TransId).ToList();
        }

        /// <summary>
        /// Reads through the table service.
        /// </summary>
        public IEnumerable<C130001_ShareDividendTableDetailsEntity> GettingShareDividendTableDetails(string TransId)
        {
            return ConnectionController.Get<C130001_ShareDividendTableDetailsServices>().GetShareDividendDetails(TransId);
        }

        /// <summary>
        /// Reads tax table rows for one TransId.
        /// </summary>
        public IEnumerable<C10001_TaxTableEntity> GettingTaxTable(string TransId)
        {
            return ConnectionController.Get<C10001_TaxTableServices>().GetTaxTable(TransId);
        }

        /// <summary>
        /// Reads through CTransSummeryDetailServices.
        /// </summary>
        public IEnumerable<TransSummeryDetailEntity> GettingTransSummerygDetails(string TransId)
        {
            return ConnectionController.Get<CTransSummeryDetailServices>().GetTransSummeryDetails(TransId);
        }

        /// <summary>
        /// Writes one account closing record and returns the service's string.
        /// </summary>
        public string InsertAccountClosingDetails(C13001_AccountClosingdDetailsEntity AccountClosingEntity)
        {
            return ConnectionController.Get<C13001_AccountClosingdDetailsServices>().CreateAccountClosingDetails(AccountClosingEntity);
        }

        /// <summary>
        /// Writes one account status record and returns the service's string.
        /// </summary>
        public string InsertAccountStatusDetails(C13001_AccountStatusDetailsEntity AccountStatusEntity)
        {
            return ConnectionController.Get<C13001_AccountStatusDetailsServices>().CreateAccountStatusDetails(AccountStatusEntity);
        }

        /// <summary>
        /// Writes a list of account type schedule rows in one call.
        /// </summary>
        public bool InsertAccountTypeScheduleDetails(List<C10001_AccountTypeScheduleDetailsEntity> lstAccountTypeScheduleDetailsEntity)
        {
            return ConnectionController.Get<C10001_AccountTypeScheduleDetailsServices>().CreateAccountTypeScheduleDetails(lstAccountTypeScheduleDetailsEntity);
        }

        /// <summary>
        /// Writes a list of account type sequence rows in one call.
        /// </summary>
        public bool InsertAccountTypeSequenceDetails(List<C10001_AccountTypeSequenceDetailsEntity> lstAccountTypeSequenceDetailsEntity)
        {
            return ConnectionController.Get<C10001_AccountTypeSequenceDetailsServices>().CreateAccountTypeSequenceDetails(lstAccountTypeSequenceDetailsEntity);
        }

        /// <summary>
        /// Writes one additional loan record through C13001_AdditionalLoanDetailsServices.
        /// </summary>
        public string InsertAdditionalLoanDetails(C13001_AdditionalLoanDetailsEntity C13001_AdditionalLoanDetails)
        {
            return ConnectionController.Get<C13001_AdditionalLoanDetailsServices>().CreateAdditionalLoanDetails(C13001_AdditionalLoanDetails);
        }

        /// <summary>
        /// Writes a list of audit rows in one call.
        /// </summary>
        public bool InsertAuditDetails(List<C10001_AuditDetailsEntity> lstAuditDetailsEntity)
        {
            return ConnectionController.Get<C10001_AuditDetailsServices>().CreateAuditDetails(lstAuditDetailsEntity);
        }

        /// <summary>
        /// Writes one audit status record and returns the service's string.
        /// </summary>
        public string InsertAuditStatusDetails(C10001_AuditStatusDetailsEntity AccountStatusEntity)
        {
            return ConnectionController.Get<C10001_AuditStatusDetailsServices>().CreateAuditStatusDetails(AccountStatusEntity);
        }

        /// <summary>
        /// Writes one board record through CreateBoardDetail.
        /// </summary>
        public string InsertBoardDetails(C13001_BoardDetailsEntity BoardsDetailsEntity)
        {
            return ConnectionController.Get<C13001_BoardDetailsServices>().CreateBoardDetail(BoardsDetailsEntity);
        }

        /// <summary>
        /// Writes one customer family record.
        /// </summary>
        public string InsertCustomerFamilyDetailEntity(C10001_CustomerFamilyDetailsEntity CustomerFamilyDetailsEntity)
        {
            return ConnectionController.Get<C10001_CustomerFamilyDetailsServices>().CreateCustomerFamilyDetail(CustomerFamilyDetailsEntity);
        }

        /// <summary>
        /// Writes one daily finance record.
        /// </summary>
        public string InsertDailyFinanceDetails(C13001_DailyFinanceDetailsEntity LoanOpeningDetailsEntity)
        {
            return ConnectionController.Get<C13001_DailyFinanceDetailsServiceDetails>().CreateDailyFinanceDetails(LoanOpeningDetailsEntity);
        }

        /// <summary>
        /// Writes one deposit interest-payable record.
        /// </summary>
        public string InsertDepositInterestPayableDetails(C13001_DepositInterestPayableDetailsEntity DepositInterestPayableDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositInterestPayableDetailsServices>().CreateDepositInterestPayableDetails(DepositInterestPayableDetailsEntity);
        }

        /// <summary>
        /// Calls CreateDivisionAccountDetails on the renewal-account service.
        /// </summary>
        public string InsertDepositRenewalAccountDetails(C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositRenewalAccountDetailsService>().CreateDivisionAccountDetails(DivisionAccountDetailsEntity);
        }

        /// <summary>
        /// Writes one deposit renewal record.
        /// </summary>
        public string InsertDepositRenewalDetails(C13001_DepositRenewalDetailsEntity DepositRenewalDetailsEntity)
        {
            return ConnectionController.Get<C13001_DepositRenewalDetailsServices>().CreateDepositRenewalDetails(DepositRenewalDetailsEntity);
        }

        /// <summary>
        /// Writes a list of document rows in one call.
        /// </summary>
        public bool InsertDocumentDetails(List<C13001_DocumentDetailsEntity> lstDocumentDetailsEntity)
        {
            return ConnectionController.Get<C13001_DocumentDetailsService>().CreateDocumentDetails(lstDocumentDetailsEntity);
        }

        /// <summary>
        /// Writes a list of finance detail rows in one call.
        /// </summary>
        public bool InsertFinanaceDetails(List<C10001_FinanaceDetailsEntities> lstFinanceDetailsEntity)
        {
            return ConnectionController.Get<C10001_FinanaceDetailsServices>().CreateFinanceDetails(lstFinanceDetailsEntity);
        }

        /// <summary>
        /// Writes a list of guarantor rows in one call.
        /// </summary>
        public bool InsertGurantorsDetails(List<C13001_GurantorsDetailsEntity> lstGurantorsDetailsEntity)
        {
            return ConnectionController.Get<C13001_GurantorsDetailsServices>().CreateGurantorsDetails(lstGurantorsDetailsEntity);
        }

        /// <summary>
        /// Writes one history record.
        /// </summary>
        public string InsertHistoryDetails(C10001_HistoryDetailsEntity HistoryDetailsEntity)
        {
            return ConnectionController.Get<C10001_HistoryDetailsServices>().CreateHistoryDetails(HistoryDetailsEntity);
        }

        /// <summary>
        /// Calls CreatimportReceiptDetails on C13001_importReceiptDetailsServices.
        /// </summary>
        public bool InsertimportReceiptDetailsEntity(List<C13001_importReceiptDetailsEntity> lstSharesDividendGeneral)
        {
            return ConnectionController.Get<C13001_importReceiptDetailsServices>().CreatimportReceiptDetails(lstSharesDividendGeneral);
        }

        /// <summary>
        /// Writes a list of insurance rows in one call.
        /// </summary>
        public bool InsertInsuranceDetails(List<C13001_InsuranceDetailsEntity> lstInsuranceDetailsEntity)
        {
            return ConnectionController.Get<C13001_InsuranceDetailsServices>().CreateInsuranceDetails(lstInsuranceDetailsEntity);
        }

        /// <summary>
        /// Writes one interest calculation header record.
        /// </summary>
        public string InsertInterestCalculationHeaderDetails(C13001_InterestCalculationHeaderDetailsEntity LoanInterestCalculationHeaderDetailsEntity)
        {
            return ConnectionController.Get<C13001_InterestCalculationHeaderDetailsServices>().CreateInterestCalculationHeaderDetails(LoanInterestCalculationHeaderDetailsEntity);
        }

        /// <summary>
        /// Calls CreatInvetoryAdditionalDetails.
        /// </summary>
        public bool InsertInventoryAdditionalDetails(List<C12001_InventoryAdditionalDetailsEntity> lstinvetoryAdditionalDetailsEntity)
        {
            return ConnectionController.Get<C12001_InventoryAdditionalDetailServices>().CreatInvetoryAdditionalDetails(lstinvetoryAdditionalDetailsEntity);
        }

        /// <summary>
        /// Calls InsertInventoryGeneralDetails on the service.
        /// </summary>
        public string InsertInventoryGeneralDetails(C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity)
        {
            return ConnectionController.Get<C12001_InventoryGeneralDetailServices>().InsertInventoryGeneralDetails(inventoryGeneralDetailsEntity);
        }

        /// <summary>
        /// Writes one ledger date record.
        /// </summary>
        public string InsertLedgerDateDetails(C13001_LedgerDateEntity LoanOpeningDetailsEntity)
        {
            return ConnectionController.Get<C13001_LedgerDateServiceDetails>().CreateLedgerDateDetails(LoanOpeningDetailsEntity);
        }

        /// <summary>
        /// Writes a list of lien status rows in one call.
        /// </summary>
        public bool InsertLienStatusDetails(List<C13001_LienStatusDetailsEntity> lstAccountStatusEntity)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().CreateLienStatusDetails(lstAccountStatusEntity);
        }

        /// <summary>
        /// Writes a list of loan additional account rows.
        /// </summary>
        public bool InsertLoanAdditionalAccounts(System.Collections.Generic.List<C13001_LoanAdditionalAccountsEntity> lstPaymentDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanAdditionalAccountsServiceDetails>().CreateLoanAdditionalAccountsDetails(lstPaymentDetailsEntity);
        }

        /// <summary>
        /// Writes a list of loan deposit rows.
        /// </summary>
        public bool InsertLoanDepositDetails(List<C13001_LoanDepositDetailsEntity> lstLoanDepositDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanDepositDetailsServices>().CreateLoanDepositDetails(lstLoanDepositDetailsEntity);
        }

        /// <summary>
        /// Writes one loan EMI record.
        /// </summary>
        public string InsertLoanEMIDetails(C13001_LoanEMIDetailsEntity LoanOtherDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanEMIDetailsServices>().CreateLoanEMIDetails(LoanOtherDetailsEntity);
        }

        /// <summary>
        /// Writes one loan general record.
        /// </summary>
        public string InsertLoanGeneraLDetails(C13001_LoanGeneralDetailsEntity LoanGeneralDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanGeneralDetailsServices>().CreateLoanGeneralDetails(LoanGeneralDetailsEntity);
        }

        /// <summary>
        /// Takes a list but returns a string, because it goes through MasterServices.
        /// </summary>
        public string InsertLoanMortigageDetails(List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetails)
        {
            return ConnectionController.Get<MasterServices>().InsertLoanMortigageDetails(lstLoanMortigageDetails);
        }

        /// <summary>
        /// Writes one loan opening record.
        /// </summary>
        public string InsertLoanOpeningDetails(C13001_LoanOpeningDetailsEntity LoanOpeningDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanOpeningDetailsServices>().CreateLoanOpeningDetails(LoanOpeningDetailsEntity);
        }

        /// <summary>
        /// Writes a list of ornament rows.
        /// </summary>
        public bool InsertLoanOrnamentDetails(List<C13001_LoanOrnamentDetailsEntity> lstLoanOrnamentDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanOrnamentDetailsServices>().CreateLoanOrnamentDetails(lstLoanOrnamentDetailsEntity);
        }

        /// <summary>
        /// Writes one ornaments summary record.
        /// </summary>
        public string InsertLoanOrnamentSummeryDetails(C13001_LoanOrnamentsSummeryDetailsEntity OrnamentsSummeryDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanOrnamentsSummeryDetailsServices>().CreateOrnamentsSummeryDetails(OrnamentsSummeryDetailsEntity);
        }

        /// <summary>
        /// Writes a list through C13001_LoanOtherDetailsServices.
        /// </summary>
        public bool InsertLoanOtherDetails(List<C13001_LoanOtherDetailsEntity> lstLoanOtherDetails)
        {
            return ConnectionController.Get<C13001_LoanOtherDetailsServices>().CreateLoanOtherDetails(lstLoanOtherDetails);
        }

        /// <summary>
        /// Calls CreatLoanOtherLoanDetails.
        /// </summary>
        public bool InsertLoanotherLoanDetails(List<C13001_LoanOtherLoanDetailsEntity> lstchargesDeductionsDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanOtherLoanDetailsServices>().CreatLoanOtherLoanDetails(lstchargesDeductionsDetailsEntity);
        }

        /// <summary>
        /// Writes one loan receipt record.
        /// </summary>
        public string InsertLoanReceiptDetails(C13001_LoanReceiptDetailsEntity LoanReceiptDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoanReceiptDetailsServices>().CreateLoanReceiptDetails(LoanReceiptDetailsEntity);
        }

        /// <summary>
        /// Writes a list of loan received rows.
        /// </summary>
        public bool InsertLoanReceivedDetails(List<C13001_LoanReceivedDetailsEntity> lstLoanOtherDetails)
        {
            return ConnectionController.Get<C13001_LoanReceivedServiceDetails>().CreateLoanReceivedDetails(lstLoanOtherDetails);
        }

        /// <summary>
        /// Writes a list of loans paid rows.
        /// </summary>
        public bool InsertLoansPaidDetailsDetailsEntity(List<C13001_LoansPaidDetailsEntity> lstPaymentDetailsEntity)
        {
            return ConnectionController.Get<C13001_LoansPaidDetailsServices>().CreateLoansPaidDetailsDetails(lstPaymentDetailsEntity);
        }

        /// <summary>
        /// Writes a list of milk collected rows.
        /// </summary>
        public bool InsertMilkCollectedDetails(List<C14001_MilkCollectedDetailsEntity> lstMilkCollectedDetailsEntity)
        {
            return ConnectionController.Get<C14001_MilkCollectedDetailsServices>().CreateMilkCollectedDetails(lstMilkCollectedDetailsEntity);
        }

        /// <summary>
        /// Writes a list through C10001_PendingAdjustedDetailsService.
        /// </summary>
        public bool InsertPADetailEntity(List<C10001_PendingAdjustedDetailsEntity> lstpendingAdjustedDetailsEntity)
        {
            return ConnectionController.Get<C10001_PendingAdjustedDetailsService>().CreatePendingAdjustedDetails(lstpendingAdjustedDetailsEntity);
        }

        /// <summary>
        /// Writes payment discount rows, unlike InsertPDDetailEntity, which writes payment detail
        /// rows.
        /// </summary>
        public bool InsertPDsDetailEntity(List<C10001_PaymentDiscountDetailsEntity> lstPaymentDiscountDetailsEntity)
        {
            return ConnectionController.Get<C10001_PaymentDiscountDetailsServices>().CreatePaymentDiscountDetails(lstPaymentDiscountDetailsEntity);
        }

        /// <summary>
        /// Calls CreateReceivedDenominationDetailsList.
        /// </summary>
        public bool InsertReceivedDenominationDetails(List<C13001_ReceivedDenominationDetailsEntity> lstransactionDenominationDetailsEntity)
        {
            return ConnectionController.Get<C13001_ReceivedDenominationDetailsServices>().CreateReceivedDenominationDetailsList(lstransactionDenominationDetailsEntity);
        }

        /// <summary>
        /// Calls CreateReturnedDenominationDetailsList.
        /// </summary>
        public bool InsertReturnedDenominationDetails(List<C13001_ReturnedDenominationDetailsEntity> lstransactionDenominationDetailsEntity)
        {
            return ConnectionController.Get<C13001_ReturnedDenominationDetailsServices>().CreateReturnedDenominationDetailsList(lstransactionDenominationDetailsEntity);
        }

        /// <summary>
        /// Writes one segment record.
        /// </summary>
        public string InsertSegmentDetailEntity(C10001_Segments_DetailsEntity segmentDetailsEntity)
        {
            return ConnectionController.Get<C10001_SegmentsDetailsServices>().CreateSegmentDetails(segmentDetailsEntity);
        }

        /// <summary>
        /// Writes one seized detail record.
        /// </summary>
        public string InsertSeizedDetailsDetails(C13001_SeizedDetailsEntity LoanOpeningDetailsEntity)
        {
            return ConnectionController.Get<C13001_SeizedDetailsServiceDetails>().CreateSeizedDetailsDetails(LoanOpeningDetailsEntity);
        }

        /// <summary>
        /// Writes a list of share closing rows.
        /// </summary>
        public bool InsertShareClosingDetails(List<C13001_ShareClosingDetailsEntity> lstShareClosingDetailsEntity)
        {
            return ConnectionController.Get<C13001_ShareClosingDetailsServices>().CreateShareClosingDetails(lstShareClosingDetailsEntity);
        }

        /// <summary>
        /// Writes a list through C13001_ShareDividendDetailsServices.
        /// </summary>
        public bool InsertShareDividendDetailEntity(List<C130001_ShareDividendDetailsEntity> lstShareDividendDetailsEntity)
        {
            return ConnectionController.Get<C13001_ShareDividendDetailsServices>().CreateShareDividendDetails(lstShareDividendDetailsEntity);
        }

        /// <summary>
        /// Calls CreatSharesDividendGeneralDetails.
        /// </summary>
        public string InsertShareDividendGeneralDetailEntity(C130001_SharesDividendGeneralDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            return ConnectionController.Get<C13001_SharesDividendGeneralDetailsServices>().CreatSharesDividendGeneralDetails(SharesDividendGeneralDetailsEntity);
        }

        /// <summary>
        /// Writes a list through the table service.
        /// </summary>
        public bool InsertShareDividendTableDetailEntity(List<C130001_ShareDividendTableDetailsEntity> lstShareDividendDetailsEntity)
        {
            return ConnectionController.Get<C130001_ShareDividendTableDetailsServices>().CreateShareDividendDetails(lstShareDividendDetailsEntity);
        }

        /// <summary>
        /// Writes one shares ledger record.
        /// </summary>
        public string InsertSharesLedgerDetails(C13001_SharesLedgerDetailsEntity SharesLedgerDetailsEntity)
        {
            return ConnectionController.Get<C13001_SharesLedgerDetailsServices>().CreateSharesLedgerDetails(SharesLedgerDetailsEntity);
        }

        /// <summary>
        /// Writes one share transfer record.
        /// </summary>
        public string InsertShareTransferDetails(C13001_ShareTransferDetailsEntity ShareTransferDetailsEntity)
        {
            return ConnectionController.Get<C13001_ShareTransferDetailsServices>().CreateShareTransferDetails(ShareTransferDetailsEntity);
        }

        /// <summary>
        /// Writes one SMS API configuration record.
        /// </summary>
        public string InsertSMSAPIConfigurationDetails(C10001_SMSAPIConfigurationEntity SMSAPIConfigurationDetailsEntity)
        {
            return ConnectionController.Get<C10001_SMSAPIConfigurationServices>().CreateSMSAPIConfigurationDetails(SMSAPIConfigurationDetailsEntity);
        }

        /// <summary>
        /// Writes one SMS report record.
        /// </summary>
        public string InsertSMSReportsDetails(C10001_SMSReportsDetailsEntity SMSReportsDetailsEntity)
        {
            return ConnectionController.Get<C10001_SMSReportsDetailsServices>().CreateSMSReportsDetails(SMSReportsDetailsEntity);
        }

        /// <summary>
        /// Writes one SMS transaction record.
        /// </summary>
        public string InsertSMSTransactionDetails(C10001_SMSTransactionDetailsEntity SMSTransactionDetailsEntity)
        {
            return ConnectionController.Get<C10001_SMSTransactionDetailsServices>().CreateSMSTransactionDetails(SMSTransactionDetailsEntity);
        }

        /// <summary>
        /// Calls CreatStockLedgerDetails.
        /// </summary>
        public string InsertStockLedgerDetails(C12001_StockLedgerDetailsEntity StockLedgerDetailsEntity)
        {
            return ConnectionController.Get<C12001_StockLedgerDetailsServices>().CreatStockLedgerDetails(StockLedgerDetailsEntity);
        }

        /// <summary>
        /// Writes a list of tax table rows.
        /// </summary>
        public bool InsertTaxTableDetailEntity(List<C10001_TaxTableEntity> lstTaxTableEntity)
        {
            return ConnectionController.Get<C10001_TaxTableServices>().CreateTaxTable(lstTaxTableEntity);
        }

        /// <summary>
        /// Calls InsertTransportDetails on the service.
        /// </summary>
        public string InsertTransportDetails(C12001_TransportDetailsEntity transportDetailsEntity)
        {
            return ConnectionController.Get<C12001_TransportDetailServices>().InsertTransportDetails(transportDetailsEntity);
        }

        /// <summary>
        /// Writes one transaction summary record.
        /// </summary>
        public string InsertTransSummeryDetails(TransSummeryDetailEntity TransSummeryDetailsEntity)
        {
            return ConnectionController.Get<CTransSummeryDetailServices>().CreateTransSummeryDetails(TransSummeryDetailsEntity);
        }

        /// <summary>
        /// Selects the row by TransId and AccountNo and passes the Credit value along.
        /// </summary>
        public bool UpdateAccountLedgerCreditDetails(string TransId, string AccountNo, decimal Credit)
        {
            return ConnectionController.Get<C13001_AccountLedgerDetailsServices>().UpdateAccountLedgerCreditDetails(TransId, AccountNo, Credit);
        }

        /// <summary>
        /// Passes AccountNo, TransId, status and Date in that order.
        /// </summary>
        public bool updateAccountStatusDetailsWithAccountNo(string AccountNo, string TransId, bool status, DateTime Date)
        {
            return ConnectionController.Get<C13001_AccountStatusDetailsServices>().updateAccountStatusDetailsWithAccountNo(AccountNo, TransId, status, Date);
        }

        /// <summary>
        /// Takes only TransId.
        /// </summary>
        public bool updateAccountStatusDetailsWithTransId(string TransId)
        {
            return ConnectionController.Get<C13001_AccountStatusDetailsServices>().updateAccountStatusDetailsWithTransId(TransId);
        }

        /// <summary>
        /// Passes AccountNo, Customer, Executive and Date in that order.
        /// </summary>
        public bool updateAssignExecutivesDetailsWithAccountNo(string AccountNo, string Customer, string Executive, DateTime Date)
        {
            return ConnectionController.Get<C13001_AssignAccountToCustomerService>().updateAssignExecutivesDetailsWithAccountNo(AccountNo, Customer, Executive, Date);
        }

        /// <summary>
        /// Passes the TransId and the new opening balance amount.
        /// </summary>
        public bool UpdateDepositOpeningBalanceDetails(string TransId, decimal OpeningBalanceAmount)
        {
            return ConnectionController.Get<C13001_DepositNumberDetailsServices>().UpdateDepositOpeningBalanceDetails(TransId, OpeningBalanceAmount);
        }

        /// <summary>
        /// Passes only the TransId and the new Executive.
        /// </summary>
        public bool UpdateGeneralInfoDetail(string Transid, string Executive)
        {
            return ConnectionController.Get<C10001_GeneralInfoDetailServices>().UpdateGeneralInfoDetails(Transid, Executive);
        }

        /// <summary>
        /// companyId comes before the entity.
        /// </summary>
        public bool UpdateInventoryGeneralDetails(string companyId, C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity)
        {
            return ConnectionController.Get<C12001_InventoryGeneralDetailServices>().UpdateInventoryGeneralDetails(companyId, inventoryGeneralDetailsEntity);
        }

        /// <summary>
        /// Passes LoanNo, TransId, status and Date in that order.
        /// </summary>
        public bool updateLienStatusDetailsWithAccountNo(string LoanNo, string TransId, bool status, DateTime Date)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().updateLienStatusDetailsWithAccountNo(LoanNo, TransId, status, Date);
        }

        /// <summary>
        /// Passes LoanNo with the old and the renewed deposit numbers.
        /// </summary>
        public bool updateLienStatusDetailsWithRenewalAccountNo(string LoanNo, string DepositNO, string RenewalDepositNo)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().updateLienStatusDetailsWithRenewalAccountNo(LoanNo, DepositNO, RenewalDepositNo);
        }

        /// <summary>
        /// Takes only TransId.
        /// </summary>
        public bool updateLienStatusDetailsWithTransId(string TransId)
        {
            return ConnectionController.Get<C13001_LienStatusDetailsService>().updateLienStatusDetailsWithTransId(TransId);
        }

        /// <summary>
        /// Wraps the single entity in a one-element list and calls the list-taking
        /// CreateCommentsDetail. A null argument still gives a list of count 1 that holds null, not
        /// an empty list.
        /// </summary>
        public bool InsertCommentsDetailEntity(C10001_Comments_DetailsEntity CommentsDetailsEntity)
        {
            return ConnectionController.Get<C10001_CommentsDetailsServices>().CreateCommentsDetail(new List<C10001_Comments_DetailsEntity> { CommentsDetailsEntity });
        }
    }
}
