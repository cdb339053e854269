/*
 * Passes locker access requests to LockerAccessDetailsServices from ConnectionController. Each
 * method reads the "Header" section as a GeneralHeaderEntity and forwards its values; inserts also
 * forward the "GeneralInfoDetails" and "LockerAccessDetails" sections. The service result is
 * returned unchanged, and no state is kept between calls.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APILockerAccessDetailsController
    {
        public DataSet GetFormLoadLockerAccess(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load passes only VNumber, Action, UserId, TransType and UpdateCommment. Unlike
            // retrieval, it sends no VSeries.
            return ConnectionController.Get<LockerAccessDetailsServices>().GetFormLoadLockerAccess(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<LockerAccessDetailsServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_LockerAccessDetailsEntity>(data, "LockerAccessDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<LockerAccessDetailsServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
