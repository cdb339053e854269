/*
 * Routes the student registration screen's JSON requests to the StudentRegistrationFees service
 * for form load, save and retrieval. Every call reads the "Header" section first and returns the
 * service's result unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIStudentRegistrationFeesController
    {
        public DataSet GetFormLoadStudentRegistration(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<StudentRegistrationFees>().GetFormLoadStudentRegistration(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Beyond the header fields and ManuallyVNumber, the save deserializes four sections:
            // general info and student registration info as single objects, fee lines as a list
            // under StudentRegistrationFeesInfoe, and the address as one object, all in the
            // positional order the service's InsertData expects.
            return ConnectionController.Get<StudentRegistrationFees>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<StudentRegistrationGeneralInfoentity>(data, "StudentRegistrationGeneralInfo"), JsonData.Get<List<StudentRegistrationFeesInfoentity>>(data, "StudentRegistrationFeesInfoe"), JsonData.Get<StudentAddressInfoDetailsentity>(data, "StudentAddressInfoDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<StudentRegistrationFees>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
