/*
 * Maps JSON requests from the loan screens onto LoansServices, which ConnectionController supplies
 * for each call. Each method reads the "Header" section as a GeneralHeaderEntity and forwards some
 * of its fields, plus any named detail sections, to one service method. The DataSet or string that
 * comes back is returned untouched. The insert sends dozens of sections in a fixed positional
 * order, the import sends one DataTable, and the freeze and member maintenance calls use header
 * fields only. The class keeps no fields, so requests are independent.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TestWebApi
{
    public class APILoansController
    {
        public DataSet GetFormLoadLoans(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load forwards Branch, Customer, MemberNo and IsUpdate after VSeries, in that
            // order. Branch, Customer and IsUpdate are read nowhere else in this class.
            return ConnectionController.Get<LoansServices>().GetFormLoadLoans(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.VSeries, Header.Branch, Header.Customer, Header.MemberNo, Header.IsUpdate);
        }

        // The loan screen sends its reschedule rows as a list; the service takes one.
        public string insertData(JObject data)
        {
            // In the call below, only the first LoanRescheduleDetails row reaches the service. For
            // rows [A, B], A is passed and B is dropped, and an empty list passes null.
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Arguments are positional: the service gets the seven header values, then each
            // section in exactly the order written, so adding or moving a section means changing
            // the service signature to match. Single objects such as LoanGeneralDetails,
            // BoardDetails and InsuranceHeader sit among lists such as LoanInstallments, so the
            // type given to JsonData.Get must fit the shape the client sends.
            return ConnectionController.Get<LoansServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<MasterDetailEntity>(data, "MasterDetails"), JsonData.Get<C13001_LoanGeneralDetailsEntity>(data, "LoanGeneralDetails"), JsonData.Get<C13001_LoanEMIDetailsEntity>(data, "LoanEMIDetails"), JsonData.Get<C13001_LoanOpeningDetailsEntity>(data, "LoanOpeningDetails"), JsonData.Get<C13001_AssignAccountToCustomerEntity>(data, "AssignAccountToCustomer"), JsonData.Get<List<SP13001_LoanDepositDetailsEntity>>(data, "LoanDepositDetails"), JsonData.Get<List<C13001_LoanOrnamentDetailsEntity>>(data, "LoanOrnamentDetails"), JsonData.Get<C13001_LoanOrnamentsSummeryDetailsEntity>(data, "LoanOrnamentsSummeryDetails"), JsonData.Get<List<C13001_Loan_MortigageDetailsEntity>>(data, "LoanMortigageDetails"), JsonData.Get<List<C12001_ChargesDeductionsDetailsEntity>>(data, "ChargesDeductionsDetails"), JsonData.Get<List<C13001_LoansPaidDetailsEntity>>(data, "LoansPaidDetails"), JsonData.Get<List<C13001_LoanAdditionalAccountsEntity>>(data, "LoanAdditionalAccounts"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<List<C13001_GurantorsDetailsEntity>>(data, "GurantorsDetails"), JsonData.Get<List<C13001_DocumentDetailsEntity>>(data, "DocumentDetails"), JsonData.Get<List<C13001_InsuranceDetailsEntity>>(data, "InsuranceDetails"), JsonData.Get<C13001_BoardDetailsEntity>(data, "BoardDetails"), JsonData.Get<List<C13001_LoanOtherDetailsEntity>>(data, "LoanOtherDetails"), JsonData.Get<List<C13001_CustomerPropertyDetailsEntity>>(data, "CustomerPropertyDetails"), JsonData.Get<List<C13001_LoanOtherLoanDetailsEntity>>(data, "LoanOtherLoanDetails"), JsonData.Get<List<C13001_LienStatusDetailsEntity>>(data, "LienStatusDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C13001_LoanAddLoanDetailsEntity>>(data, "LoanAddLoanDetails"), JsonData.Get<C13001_LoanInsuranceInfoEntity>(data, "LoanInsuranceInfo"), JsonData.Get<C13001_LoanVehicleDetailsEntity>(data, "LoanVehicleDetails"), JsonData.Get<C13001_SupplierHireDetailsEntity>(data, "SupplierHireDetails"), JsonData.Get<List<C13001_PaidHireDetailsEntity>>(data, "PaidHireDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<C13001_AccountStatusDetailsEntity>(data, "AccountStatusDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<C13001_DailyFinanceDetailsEntity>(data, "DailyFinanceDetails"), JsonData.Get<List<C13001_LoanRescheduleDetailsEntity>>(data, "LoanRescheduleDetails").FirstOrDefault(), JsonData.Get<C13001_LoanSecurityDetailsEntity>(data, "LoanSecurityDetails"), JsonData.Get<List<C13001_LoanDrawalDetailsEntity>>(data, "LoanDrawalDetails"), JsonData.Get<List<C10001_AssignBrachesToMastersEntity>>(data, "AssignBrachesToMasters"), JsonData.Get<C10001_OrnamentImageEntity>(data, "OrnamentImage"), JsonData.Get<C13001_InsuranceHeaderEntity>(data, "InsuranceHeader"), JsonData.Get<List<T13001_LoanInstallmentsEntity>>(data, "LoanInstallments"));
        }

        public string InsertImportData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // The import sends its rows as a DataTable under "ImportLoanDetails" rather than as
            // typed entities, and adds Header.PostAccount after UserId.
            return ConnectionController.Get<LoansServices>().InsertImportData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.PostAccount, JsonData.Get<DataTable>(data, "ImportLoanDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval needs only Action, TransType, VSeries and VNumber, in that order.
            return ConnectionController.Get<LoansServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public string UpdateLoansMemberNoAndName(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Takes the common header values, then PostAccount, Name and OldAccountNo. No detail
            // sections are read, so everything this update needs must be in the header.
            return ConnectionController.Get<LoansServices>().UpdateLoansMemberNoAndName(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.PostAccount, Header.Name, Header.OldAccountNo);
        }

        // The account freeze screen sends the account in PostAccount and the freeze type in TransType.
        public DataSet GetAccountfreezandUnfreez(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Get and Save pass the same four header values in the same order. Get returns the
            // service's DataSet and Save returns its string.
            return ConnectionController.Get<LoansServices>().GetAccountfreezandUnfreez(Header.Action, Header.PostAccount, Header.TransType, Header.UserId);
        }

        public string SaveAccountfreezandUnfreez(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Because the argument list matches Get exactly, the same header can drive both calls.
            return ConnectionController.Get<LoansServices>().SaveAccountfreezandUnfreez(Header.Action, Header.PostAccount, Header.TransType, Header.UserId);
        }

        public string UpdateDirectors(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Only MemberNo and Name are forwarded; Action, UserId and the other header values are
            // not used by this call.
            return ConnectionController.Get<LoansServices>().UpdateDirectors(Header.MemberNo, Header.Name);
        }
    }
}
