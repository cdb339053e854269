/*
 * Forwards share transfers to CSharesTransferServiceDetails from ConnectionController, with the
 * scalar arguments read from the "Header" section. Inserts add ManuallyVNumber, one
 * ShareTransferDetails object, and lists of shares ledger and general ledger rows. Retrieval
 * returns the service's DataSet unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APISharesTransferController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // ShareTransferDetails is a single object, so each call carries one transfer even
            // though its ledger sections are lists.
            return ConnectionController.Get<CSharesTransferServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_ShareTransferDetailsEntity>(data, "ShareTransferDetails"), JsonData.Get<List<C13001_SharesLedgerDetailsEntity>>(data, "SharesLedgerDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CSharesTransferServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
