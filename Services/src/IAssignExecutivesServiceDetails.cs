/*
 * Declares InsertData, which takes a general-info record, lists of account-to-customer assignments
 * and AUOM entities, and an InDate, plus two methods that return a DataSet.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IAssignExecutivesServiceDetails
    {
        string InsertData(String Action, String TransType, String VSeries, int VNumber, String CompanyId, String UpdateCommment, String UserId, DateTime InDate, 
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_AssignAccountToCustomerEntity> lstAssignAccountToCustomer,
            List<C10001_AssignAUOMEntity> lstAssignAUOM);

        /// <summary>
        /// Adds InDate after the same four leading keys that InsertData takes, so both calls carry
        /// a DateTime.
        /// </summary>
        DataSet RetriveData(String Action, String TransType, String VSeries, int VNumber, DateTime InDate);
        DataSet GetFormLoadContraDetails(String RoleId, String UserId, String TransType);

    }
}
