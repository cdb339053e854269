/*
 * Declares InsertData, which takes a general-info record, lists of additional charges, comments
 * and scroll entries, and one audit-status entity, plus two methods that return a DataSet.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IAdditionalChargesServiceDetails
    {
        /// <summary>
        /// The last parameter holds one C10001_AuditStatusDetailsEntity, not a list, despite its
        /// lst prefix.
        /// </summary>
        string InsertData(String Action, String TransType, String VSeries, int VNumber, String CompanyId, String UpdateCommment, String UserId, 
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_AdditionalChargesEntity> lstAdditionalCharges, 
            List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, C10001_AuditStatusDetailsEntity lstAuditStatusDetails);

        DataSet RetriveData(String Action, String TransType, String VSeries, int VNumber);
        /// <summary>
        /// This form-load query takes a sub-module id, RoleId, UserId, TransType and a Date passed
        /// as a string rather than a DateTime.
        /// </summary>
        DataSet GetFormLoadAdditionalCharges(int SubModlueId, String RoleId, String UserId, String TransType, String Date);

    }
}
