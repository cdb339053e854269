/*
 * Declares saving, reading back and form-loading for interest calculation entries. InsertData
 * takes the key strings plus the header, detail and ledger entities in one call and returns a
 * string. RetriveData reads back with the same Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface IInterestCalculation
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
                        string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_InterestCalculationHeaderDetailsEntity objInterestCalculationHeaderDetails, List<C13001_InterestCalculationDetailsEntity> lstInterestCalculationDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails);

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Date is a string, not a DateTime, so its text format has to match what the
        /// implementation parses.
        /// </summary>
        System.Data.DataSet GetFormLoadInterestCalculation(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
