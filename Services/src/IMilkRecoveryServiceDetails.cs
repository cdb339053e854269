/*
 * Declares saving, reading and form loading for milk recovery. InsertData takes single payment,
 * segment and other-info objects. It also takes lists of comments, added loans, bills adjusted
 * towards, pending bills adjusted and ledger rows. Unlike the milk collection contract, it has no
 * account ledger list.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMilkRecoveryServiceDetails
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C10001_PaymentDetailsEntity objPaymentDetails, C10001_Segments_DetailsEntity objSegmentsDetails,
            List<C10001_Comments_DetailsEntity> lstCommentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, List<C13001_LoanAddLoanDetailsEntity> lstLoanAddLoanDetails,
            List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails, List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
        DataSet GetFormLoadMilkRecovery(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
