/*
 * Declares the contra transaction contract. Both the save and the retrieval take InDate in
 * addition to the Action, TransType, VSeries and VNumber keys.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ContraServiceDetails Services
    /// </summary>
    public interface IContraServiceDetails
    {
        System.Data.DataSet GetFormLoadContraDetails(string RoleId, string UserId, string TransType);

        /// <summary>
        /// Takes the general info plus the payment and ledger detail lists in one call and returns
        /// a string. Unlike the commission payment save, it has no manually supplied voucher
        /// number.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId, System.DateTime InDate,
                                     C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                     List<C10001_PaymentDetailsEntity> lstPaymentDetails,
                                     List<C10001_LedgerDetailsEntity> lstLedgerDetails);
        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, System.DateTime InDate);

    }
}
