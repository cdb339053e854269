/*
 * Declares saving a locker receipt, built from the general info and one receipt entity and
 * returning a string, and reading it back by Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using Entities;

namespace Services
{
    public interface ILockerReceiptsServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
       string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
       C13001_LockerReceiptDetailsEntity objLockerReceiptDetails);

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
