/*
 * Forwards locker allotment requests to LockerAllotmentServices, obtained from
 * ConnectionController on each call. The "Header" section supplies the scalar arguments, and
 * inserts add five detail sections, one of which is a list of access rights. Results come back
 * from the service unchanged, and the class keeps no state.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APILockerAllotmentController
    {
        public DataSet GetFormLoadLockerAllotment(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<LockerAllotmentServices>().GetFormLoadLockerAllotment(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Here MasterDetails is passed before GeneralInfoDetails, the reverse of the loans
            // insert, so the order must follow this service's own signature.
            return ConnectionController.Get<LockerAllotmentServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<MasterDetailEntity>(data, "MasterDetails"), JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_LockerAllotmentDetailsEntity>(data, "LockerAllotmentDetails"), JsonData.Get<List<C13001_LockerAllotmentAccessRightsEntity>>(data, "LockerAllotmentAccessRights"), JsonData.Get<C13001_AccountStatusDetailsEntity>(data, "AccountStatusDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<LockerAllotmentServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
