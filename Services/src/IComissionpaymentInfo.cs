/*
 * Declares the commission payment transaction contract. It has a form-load query, a save that
 * takes the voucher keys and every related record set in one call, and a retrieval by the same
 * voucher keys.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComissionpaymentInfoInterface Services
    /// </summary>
    public interface IComissionpaymentInfo
    {
        System.Data.DataSet GetFormLoadComissionpaymentInfo(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        /// <summary>
        /// All detail collections arrive together, so one call carries the general info, commission
        /// rows, account transfers, scroll entries and ledger entries. ManuallyVNumber is an int
        /// passed alongside VNumber.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId,int ManuallyVNumber,
                                     C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                     C13001_ComissionpaymentGeneralInfoEntity objComissionpaymentGeneralInfo,
                                     List<C13001_ComissionpaymentInfoEntity> objComissionpaymentInfo,
                                     List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
                                     List<C13001_ScrollDetailsEntity> lstScrollDetails,
                                     List<C10001_LedgerDetailsEntity> lstLedgerDetails);


        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

    }
}
