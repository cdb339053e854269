/*
 * Routes additional-charges requests to CAdditionalChargesServiceDetails for form load, save and
 * retrieval. Each call pulls the "Header" object out of the JSON body and forwards the fields that
 * service method needs, along with any section payloads. The service result is returned unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi.Controllers
{
    public class APIAdditionalChargesController
    {
        public DataSet GetFormLoadAdditionalCharges(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load passes VNumber first and uses only five header fields.
            return ConnectionController.Get<CAdditionalChargesServiceDetails>().GetFormLoadAdditionalCharges(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Besides the general info, charges, comments and scroll lists, this save forwards a
            // single AuditStatusDetails object as the last argument.
            return ConnectionController.Get<CAdditionalChargesServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_AdditionalChargesEntity>>(data, "AdditionalCharges"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<C10001_AuditStatusDetailsEntity>(data, "AuditStatusDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CAdditionalChargesServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
