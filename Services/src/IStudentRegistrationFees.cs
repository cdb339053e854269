/*
 * Backs student registration. GetFormLoadStudentRegistration returns a DataSet. InsertData saves a
 * general info header, one registration general info entity, a list of fee rows and one address
 * entity, and returns a string. RetriveData takes InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IStudentRegistrationFees
    {
        DataSet GetFormLoadStudentRegistration(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                        StudentRegistrationGeneralInfoentity objStudentRegistrationGeneralInfo, List<StudentRegistrationFeesInfoentity> objStudentRegistrationFeesInfoe, StudentAddressInfoDetailsentity objStudentAddressInfoDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
