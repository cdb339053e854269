/*
 * Declares the general receipts and payments contract. It has a form-load query by role, user and
 * transaction type, a save that returns a string, and a retrieval keyed by the voucher fields and
 * InDate.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for GeneralReceiptsAndPayments Services
    /// </summary>
    public interface IGeneralReceiptsAndPayments
    {
        System.Data.DataSet GetFormLoadGeneralRecPay(string RoleId, string UserId, string TransType);

        /// <summary>
        /// Payment details and segment details are single entities here, though named
        /// lstPaymentDetails and lstSegmentsDetails. Comments, bill adjustments, ledger details and
        /// account ledger details are lists, and the account ledger rows use the C13001 entity type
        /// alongside the C10001 ledger rows.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId, System.DateTime InDate,
                                     C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                     C10001_PaymentDetailsEntity lstPaymentDetails,
                                     C10001_Segments_DetailsEntity lstSegmentsDetails,
                                     List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                                     C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                     List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
                                     List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
                                     List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                     List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
                                     C10001_BillsPendingDetailsEntity objBillsPendingDetails);
        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, System.DateTime InDate);

    }
}
