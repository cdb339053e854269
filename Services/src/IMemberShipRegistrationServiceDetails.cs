/*
 * Declares saving, reading and form loading for membership registration, each read returning a
 * DataSet. InsertData takes the usual header values plus a ManuallyVNumber beside VNumber. Its
 * sections cover membership, address, personal data, images, property, bank, nominee, shares
 * ledger, general and account ledgers, scroll, translations and branch assignments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMemberShipRegistrationServiceDetails
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, 
            int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, SPC130001_MemberShipDetailsEntity objMemberShipDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails, C10001_PersonalInfoDetailsEntity objPersonalInfoDetails, 
            C10001_ImagesEntity objImages, List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails, 
            List<SPC10001_AccountBankDetailsEntity> objAccountBankDetails, C13001_NomineeDetailsEntity objNomineeDetails,
            C13001_SharesLedgerDetailsEntity objSharesLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, 
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails,
            List<TranslateTextDetailsEntity> lstTranslateTextDetails, List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters);
        /// <summary>
        /// Reads back by the same first four values InsertData takes: Action, TransType, VSeries
        /// and VNumber.
        /// </summary>
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
        /// <summary>
        /// Adds Branch and Category filters to the usual sub-module, role, user and transaction
        /// type. The date is passed as a string.
        /// </summary>
        DataSet GetFormLoadMemberShipRegistration(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string Branch, string Category);
    }
}
