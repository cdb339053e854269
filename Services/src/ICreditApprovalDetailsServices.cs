/*
 * Declares the credit approval contract. It has a save that takes the voucher keys, general info
 * and the approval rows, and a retrieval that returns a DataSet for the same Action, TransType,
 * VSeries and VNumber, with no date.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for CreditApprovalDetailsInterface Services
    /// </summary>
    public interface ICreditApprovalDetailsServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId,
                                     C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                     List<C13001_CreditApprovalDetailsEntity> objCreditApprovalDetails);

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

    }
}
