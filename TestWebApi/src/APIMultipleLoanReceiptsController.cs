/*
 * Routes batch loan receipt requests to MultipleLoanReceiptsServices from ConnectionController.
 * The "Header" section gives the scalar arguments. Inserts then pass the general info object and
 * eleven list sections in a fixed order, and retrieval uses the header alone. Results come back
 * unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIMultipleLoanReceiptsController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // LoanReceiptDetails is a list here, so several receipts go in one call. The single
            // loan receipt controller reads the same key as one object.
            return ConnectionController.Get<MultipleLoanReceiptsServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_LoanReceiptDetailsEntity>>(data, "LoanReceiptDetails"), JsonData.Get<List<C13001_MultipleDepositDetailsEntity>>(data, "MultipleDepositDetails"), JsonData.Get<List<C12001_ChargesDeductionsDetailsEntity>>(data, "ChargesDeductionsDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_OtherAccountDetailsEntity>>(data, "OtherAccountDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval takes the same four header values, in the same order, as the other
            // retrieval calls.
            return ConnectionController.Get<MultipleLoanReceiptsServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
