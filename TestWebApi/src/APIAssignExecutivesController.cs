/*
 * Saves and retrieves executive assignments through CAssignExecutivesServiceDetails. It copies
 * header fields and section lists from the JSON body into the service's positional parameters.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIAssignExecutivesController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Unlike most saves, Header.InDate is passed right after UserId, ahead of the general
            // info and the two assignment lists.
            return ConnectionController.Get<CAssignExecutivesServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.InDate, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_AssignAccountToCustomerEntity>>(data, "AssignAccountToCustomer"), JsonData.Get<List<C10001_AssignAUOMEntity>>(data, "AssignAUOM"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval needs InDate as a fifth key field after the usual four.
            return ConnectionController.Get<CAssignExecutivesServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.InDate);
        }
    }
}
