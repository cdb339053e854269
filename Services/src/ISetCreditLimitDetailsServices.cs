/*
 * InsertData saves credit limit rows together with a general info header and returns a string;
 * RetriveData takes InsertData's first four arguments and returns a DataSet.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ISetCreditLimitDetailsServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                        List<C13001_SetCreditLimitDetailsEntity> objSetCreditLimitDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
