/*
 * Turns JSON requests for loan receipts into calls on the CLoanReceiptsServiceDetails service that
 * ConnectionController returns. Every method first reads the "Header" section into a
 * GeneralHeaderEntity. It then passes chosen header values, plus the other named sections for
 * inserts, straight to the matching service method and returns that result unchanged. The class
 * has no fields, so calls share no state and may arrive in any order.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APILoanReceiptsController
    {
        public DataSet GetFormLoadLoanReceiptDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load passes VNumber first and VSeries last, while RetriveData uses the order
            // Action, TransType, VSeries, VNumber. When editing, keep each call's own order.
            return ConnectionController.Get<CLoanReceiptsServiceDetails>().GetFormLoadLoanReceiptDetails(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.VSeries);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Each key string must match the name the client sends. LedgerDate and
            // ImportReceiptAdjustedDetails are read as single objects; the other detail sections
            // are lists.
            return ConnectionController.Get<CLoanReceiptsServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_LoanReceiptDetailsEntity>(data, "LoanReceiptDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<C13001_LoanreceiptsAdjustedDetailsEntity>>(data, "LoanreceiptsAdjustedDetails"), JsonData.Get<C13001_LedgerDateEntity>(data, "LedgerDate"), JsonData.Get<SPC13001_ImportReceiptAdjustedDetailsEntity>(data, "ImportReceiptAdjustedDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CLoanReceiptsServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
