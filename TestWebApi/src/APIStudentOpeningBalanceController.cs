/*
 * Routes the student opening balance screen's JSON requests to the StudentOpeningBalance service
 * for form load, save and retrieval. Each call reads the "Header" section first, passes selected
 * fields on, and returns the service's DataSet or string as is.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIStudentOpeningBalanceController
    {
        public DataSet GetFormLoadStudentOpeningBalance(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<StudentOpeningBalance>().GetFormLoadStudentOpeningBalance(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Unlike the receipts controllers, the save also forwards Header.ManuallyVNumber, and
            // the fee lines come as a list from the key StudentRegistrationFeesInfoe, spelled as
            // shown.
            return ConnectionController.Get<StudentOpeningBalance>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<StudentRegistrationFeesInfoentity>>(data, "StudentRegistrationFeesInfoe"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval needs only Action, TransType, VSeries and VNumber from the header.
            return ConnectionController.Get<StudentOpeningBalance>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
