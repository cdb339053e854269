using System;
using System.Data;
using Entities;


namespace Services
{
    /// <summary>
    /// Contract for locker access vouchers.
    /// </summary>
    public interface ILockerAccessDetailsServices
    {
        /// <summary>
         /// - used for 
         ///   -Insertion of new record 
         /// </summary>
         /// <returns></returns>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
            string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LockerAccessDetailsEntity objLockerAccessDetails);

        /// <summary>
        /// - used for 
        ///   -Retrive record 
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="TransType"></param>
        /// <param name="VSeries"></param>
        /// <param name="VNumber"></param>
        /// <returns></returns>
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// The form-load data depends on the role, the user, the transaction type and the date
        /// string.
        /// </summary>
        DataSet GetFormLoadLockerAccess(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
