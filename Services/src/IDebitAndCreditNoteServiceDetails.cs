/*
 * Declares the debit and credit note contract. It has a save spanning note, segment, comment, bill
 * adjustment, ledger, tax and inventory records, a date-keyed retrieval, and a form-load query by
 * role, user and transaction type.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for DebitAndCreditNoteServiceDetails Services
    /// </summary>
    public interface IDebitAndCreditNoteServiceDetails
    {
        /// <summary>
        /// Three parameters are single objects: other info, bills pending and inventory general
        /// details. The rest are lists, so callers pass one record of each of those three and any
        /// number of rows for the others. InDate follows UserId.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
                                                      string CompanyId, string UpdateCommment, string UserId,System.DateTime InDate,
                                                      C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                                      List<C10001_FinanceNoteDetailsEntity> lstFinanceNoteDetails,
                                                      List<C10001_Segments_DetailsEntity> lstSegmentsDetails,
                                                      List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                                                      C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                                      List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
                                                      List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
                                                      List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                                      List<C10001_TaxTableEntity> lstTaxTable,
                                                      C10001_BillsPendingDetailsEntity objBillsPendingDetails,
                                                      C12001_InventoryGeneralDetailsEntity objInventoryGeneralDetails);

        /// <summary>
        /// Takes the same four voucher keys as the save plus InDate, and returns the data as a
        /// DataSet.
        /// </summary>
        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, System.DateTime InDate);

        System.Data.DataSet GetFormLoadDebitAndCreditNote(string RoleId, string UserId, string TransType);
    }
}
