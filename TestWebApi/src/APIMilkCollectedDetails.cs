/*
 * Routes milk collection entries to CMilkCollectedServiceDetails from ConnectionController, and
 * every method reads its scalar arguments from the "Header" section. Inserts add four list
 * sections after the seven header values: collected rows, pending bills and both ledger lists.
 * Retrieval and form load send header values only and return the service's DataSet.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIMilkCollectedDetails
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CMilkCollectedServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C14001_MilkCollectedDetailsEntity>>(data, "MilkCollectedDetails"), JsonData.Get<List<C10001_BillsPendingDetailsEntity>>(data, "BillsPendingDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CMilkCollectedServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet GetFormLoadMilkCollected(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load leads with VNumber and retrieval leads with Action, so the two calls take
            // their header values in different orders.
            return ConnectionController.Get<CMilkCollectedServiceDetails>().GetFormLoadMilkCollected(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}
