/*
 * Backs student opening balances. GetFormLoadStudentOpeningBalance returns a DataSet. InsertData
 * saves a general info header with a list of StudentRegistrationFeesInfoentity rows and returns a
 * string. RetriveData takes InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IStudentOpeningBalance
    {
        DataSet GetFormLoadStudentOpeningBalance(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                        List<StudentRegistrationFeesInfoentity> objStudentRegistrationFeesInfoe);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
