/*
 * Sends share dividend saves and lookups to CSharesDividendServiceDetails from
 * ConnectionController, reading the scalar arguments from the "Header" section. Inserts add
 * ManuallyVNumber and one general dividend object, then lists of dividend rows, dividend table
 * rows and both ledgers.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APISharesDividendController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // AccountLedgerDetails comes before LedgerDetails here. The ledger order must follow
            // this service's signature, not other inserts that list LedgerDetails first.
            return ConnectionController.Get<CSharesDividendServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C130001_SharesDividendGeneralDetailsEntity>(data, "SharesDividendGeneralDetails"), JsonData.Get<List<C130001_ShareDividendDetailsEntity>>(data, "ShareDividendDetails"), JsonData.Get<List<C130001_ShareDividendTableDetailsEntity>>(data, "ShareDividendTableDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CSharesDividendServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
