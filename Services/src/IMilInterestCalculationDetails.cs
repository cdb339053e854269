/*
 * Declares saving, reading and form loading for milk interest calculation. InsertData takes a
 * calculation header, a list of calculation rows, and lists of general and account ledger rows
 * beside the header values. GetFormLoadMilkInterestCalculation takes its date as a string.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMilInterestCalculationDetails
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
          C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_InterestCalculationHeaderDetailsEntity objInterestCalculationHeaderDetails,
          List<C14001_InterestCalculationDetailsEntity> lstInterestCalculationDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails,
          List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
        DataSet GetFormLoadMilkInterestCalculation(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
