/*
 * Sends meeting minutes saves and lookups to CMeetingMinutesService from ConnectionController,
 * reading the scalar arguments from the "Header" section each time. Inserts carry one
 * MeetingMinutesInfo object and five lists: meeting details, employee attendance, director
 * attendance, documents and members. There is no form load call, only insert and retrieval.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIMeetingMinutesController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CMeetingMinutesService>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_MeetingMinutesInfoEntity>(data, "MeetingMinutesInfo"), JsonData.Get<List<C13001_MeetingDetailsEntity>>(data, "MeetingDetails"), JsonData.Get<List<C13001_EmployeeAttandanceEntity>>(data, "EmployeeAttandance"), JsonData.Get<List<C13001_DirectorAttandanceEntity>>(data, "DirectorAttandance"), JsonData.Get<List<C13001_DocumentDetailsEntity>>(data, "DocumentDetails"), JsonData.Get<List<C13001_MeetingMemberDetailsEntity>>(data, "MeetingMemberDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval uses Action, TransType, VSeries and VNumber and ignores every detail
            // section.
            return ConnectionController.Get<CMeetingMinutesService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}
