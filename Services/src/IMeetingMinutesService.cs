/*
 * Declares saving and reading of meeting minutes keyed by voucher series and number. InsertData
 * takes the header values, the general and minutes info, and lists of meeting details, employee
 * and director attendance, documents and members. RetriveData reads the record back as a DataSet
 * using Action, TransType, VSeries and VNumber.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMeetingMinutesService
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_MeetingMinutesInfoEntity objMeetingMinutesInfo,
            List<C13001_MeetingDetailsEntity> lstMeetingDetails, List<C13001_EmployeeAttandanceEntity> lstEmployeeAttandance,
            List<C13001_DirectorAttandanceEntity> lstDirectorAttandance, List<C13001_DocumentDetailsEntity> lstDocumentDetails,
            List<C13001_MeetingMemberDetailsEntity> lstMeetingMemberDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
