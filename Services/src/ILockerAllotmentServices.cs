using System;
using System.Data;
using System.Collections.Generic;
using Entities;


namespace Services
{
    /// <summary>
    /// Contract for locker allotments.
    /// </summary>
    public interface ILockerAllotmentServices
    {
        /// <summary>
         /// - used for 
         ///   -Insertion of new record 
         /// </summary>
         /// <returns></returns>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
            string CompanyId, string UpdateCommment, string UserId, MasterDetailEntity objMasterDetails, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LockerAllotmentDetailsEntity objLockerAllotmentDetails, List<C13001_LockerAllotmentAccessRightsEntity> objLockerAllotmentAccessRights, C13001_AccountStatusDetailsEntity objAccountStatusDetails);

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
        DataSet GetFormLoadLockerAllotment(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
