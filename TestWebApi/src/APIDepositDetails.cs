/*
 * Bridges deposit requests to CDepositDetailsServiceDetails in two groups. The import methods read
 * no header: each pulls one DataTable, or two for gold loans, from a fixed key and passes it
 * straight to the matching service import. The header-driven methods read the "Header" object
 * first, so the service receives the header values by position ahead of any payload. Nothing is
 * kept between calls.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIDepositDetails
    {
        public string ImportDepositIntAdjustDetails(JObject data)
        {
            // Imports carry no user or company fields. The table under
            // "TempDepositInterestPayableDetails" is the whole input, and the service's string
            // result is returned as is.
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportDepositIntAdjustDetails(JsonData.Get<DataTable>(data, "TempDepositInterestPayableDetails"));
        }

        public string ImportDepositPaidLedgers(JObject data)
        {
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportDepositPaidLedgers(JsonData.Get<DataTable>(data, "TempDepositPaidLedgers"));
        }

        public string ImportGaurantors(JObject data)
        {
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportGaurantors(JsonData.Get<DataTable>(data, "TempGurantorsDetails"));
        }

        public string ImportGoldLoanDetails(JObject data)
        {
            // Both tables are read before the service call, the ornament rows first and the
            // summary table second, matching the service's parameter order.
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportGoldLoanDetails(JsonData.Get<DataTable>(data, "TempOrnamentDetails"), JsonData.Get<DataTable>(data, "TempOrnamentsSummeryDetails"));
        }

        public string ImportLoansOpeningBalance(JObject data)
        {
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportLoansOpeningBalance(JsonData.Get<DataTable>(data, "TempLoanAddLoanDetails"));
        }

        public string ImportNomineeDetails(JObject data)
        {
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportNomineeDetails(JsonData.Get<DataTable>(data, "TempNomineeDetails"));
        }

        public string ImportOpeningLedgerDetails(JObject data)
        {
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportOpeningLedgerDetails(JsonData.Get<DataTable>(data, "TempImportOpeningLedgerDetails"));
        }

        public string ImportTranslateText(JObject data)
        {
            // Each import differs from the others only in its key and service method, so adding
            // one means pairing a new key with its service call.
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportTranslateText(JsonData.Get<DataTable>(data, "TempTranslateTextDetails"));
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // This is the largest save: twenty sections follow the seven header fields in a fixed
            // order, mixing single objects and lists, so each position must keep both its key and
            // its element type. The type C13001_AccountStatusDetailsEntity is read twice, from
            // "AccountStatusDetails" and from "UpdateAccountStatusDetails". Swapping those two
            // keys would give the service each status record in the other's place.
            return ConnectionController.Get<CDepositDetailsServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<MasterDetailEntity>(data, "MasterDetails"), JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_DepositGeneralDetailsEntity>(data, "DepositGeneralDetails"), JsonData.Get<List<C13001_DepositDetailsEntity>>(data, "DepositDetails"), JsonData.Get<C13001_DepositRenewalDetailsEntity>(data, "DepositRenewalDetails"), JsonData.Get<C13001_DepositNumberDetailsEntity>(data, "DepositNumberDetails"), JsonData.Get<C13001_AssignAccountToCustomerEntity>(data, "AssignAccountToCustomer"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<C13001_DepositRenewalAccountDetailsEntity>(data, "DepositRenewalAccountDetails"), JsonData.Get<C13001_DepositInterestPayableDetailsEntity>(data, "DepositInterestPayableDetails"), JsonData.Get<C13001_NomineeDetailsEntity>(data, "NomineeDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<C13001_AccountStatusDetailsEntity>(data, "AccountStatusDetails"), JsonData.Get<C13001_AccountStatusDetailsEntity>(data, "UpdateAccountStatusDetails"), JsonData.Get<List<C13001_DepositPaidDetailsEntity>>(data, "DepositPaidDetails"), JsonData.Get<List<C10001_AssignBrachesToMastersEntity>>(data, "AssignBrachesToMasters"));
        }

        public string InsertFixDateDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Only UserId and Action are taken from the header, passed in that order ahead of the
            // FixDateDetails object.
            return ConnectionController.Get<CDepositDetailsServiceDetails>().InsertFixDateDetails(Header.UserId, Header.Action, JsonData.Get<FixDateDetailsEntity>(data, "FixDateDetails"));
        }

        public string InsertImportData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // This bulk import with a header sends the seven usual fields plus Header.PostAccount,
            // followed by the DataTable from "ImportDepositDetails".
            return ConnectionController.Get<CDepositDetailsServiceDetails>().InsertImportData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.PostAccount, JsonData.Get<DataTable>(data, "ImportDepositDetails"));
        }

        public string InsertImportMilkOpeningLiters(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // This method forwards to the service's ImportMilkOpeningLiters. Its arguments follow
            // the same layout as InsertImportData, with the table taken from
            // "TempMilkOpeningLiters".
            return ConnectionController.Get<CDepositDetailsServiceDetails>().ImportMilkOpeningLiters(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.PostAccount, JsonData.Get<DataTable>(data, "TempMilkOpeningLiters"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CDepositDetailsServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
