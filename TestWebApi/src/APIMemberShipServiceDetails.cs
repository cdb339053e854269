/*
 * Bulk import of membership rows. The "Header" section supplies the scalar arguments plus
 * PostAccount, and the rows travel as a DataTable under "ImportMemberShipDetails" to
 * CMemberShipServiceDetails, whose string result is returned.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APIMemberShipServiceDetails
    {
        public string InsertImportData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CMemberShipServiceDetails>().InsertImportData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.PostAccount, JsonData.Get<DataTable>(data, "ImportMemberShipDetails"));
        }
    }
}
