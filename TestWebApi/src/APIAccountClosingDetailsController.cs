/*
 * Exposes account-closing operations by unpacking a JSON request and handing its pieces to
 * AccountClosingServices. Every method reads a "Header" object for the voucher and user fields. A
 * save also adds section objects and lists read from fixed keys. Whatever the service returns is
 * passed back unchanged, and the class holds no state, so its methods may be called in any order.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIAccountClosingDetailsController
    {
        public string insertData(JObject data)
        {
            // If JsonData.Get returns null for "Header", the first property read on Header throws
            // NullReferenceException before the service method runs.
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // The service takes its arguments by position. The header fields go first, in the
            // order Action, TransType, VSeries, VNumber, CompanyId, UpdateCommment and UserId.
            // Eight sections follow, each read from its own key, so a key and its element type
            // must stay paired with the matching service parameter.
            return ConnectionController.Get<AccountClosingServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_AccountClosingdDetailsEntity>(data, "AccountClosingdDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Only four header fields identify the record to read back, and no section payload is
            // needed.
            return ConnectionController.Get<AccountClosingServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        // The account type travels in PostAccount and the account number in OldAccountNo.
        public DataSet GetFormLoadAccountClosing(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load puts VNumber before Action, so copying the argument list from insertData
            // would hand fields to the wrong parameters.
            return ConnectionController.Get<AccountClosingServices>().GetFormLoadAccountClosing(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.Branch, Header.PostAccount, Header.OldAccountNo, Header.Customer);
        }
    }
}
