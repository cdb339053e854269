/*
 * Saves and reads society receipts and payments. InsertData takes a general info header, payment,
 * ledger, scroll, adjustment and denomination lists and one audit status entity, and returns a
 * string. RetriveData takes InsertData's first four arguments and returns a DataSet.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ISocReceiptsAndPaymentsServiceDetails
    {
        /// <summary>
        /// Unlike the share InsertData members, this one takes no ManuallyVNumber argument, and
        /// received and returned denominations come as two separate lists.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<SP13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetails,
                                List<SPC13001_ImportReceiptAdjustedDetailsEntity> lstImportReceiptAdjustedDetails, List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenominationDetails, List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenominationDetails, C10001_AuditStatusDetailsEntity lstAuditStatusDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
