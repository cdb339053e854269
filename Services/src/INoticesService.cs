/*
 * Declares saving notices as a list of C13001_NoticeDetailsEntity beside the header values, and
 * reading them back as a DataSet by Action, TransType, VSeries and VNumber.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface INoticesService
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
          C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_NoticeDetailsEntity> lstNoticeDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
