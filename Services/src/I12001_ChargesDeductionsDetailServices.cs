/*
 * Declares the contract for charge and deduction detail rows keyed by a transaction id string. One
 * lookup by that id returns a single entity and another returns a sequence, and an update takes a
 * company id string along with the entity.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_ChargesDeductionsDetailServices
    {

        C12001_ChargesDeductionsDetailsEntity GetChargesDeductionDetailsById(string TransId);
        IEnumerable<C12001_ChargesDeductionsDetailsEntity> GetChargesDeductionDetails(string TransId);
        IEnumerable<C12001_ChargesDeductionsDetailsEntity> GetAllChargesDeductionDetails();
        string CreatChargesDeductionDetails(C12001_ChargesDeductionsDetailsEntity chargesDeductionsDetailsEntity);
        bool UpdateChargesDeductionDetails(string CompanyId, C12001_ChargesDeductionsDetailsEntity chargesDeductionsDetailsEntity);
        bool DeleteChargesDeductionDetails(string TransId);
        /// <summary>
        /// The list overload gives one bool for the whole batch, where the single-entity form
        /// returns a string.
        /// </summary>
        bool CreatChargesDeductionDetails(List<C12001_ChargesDeductionsDetailsEntity> lstchargesDeductionsDetailsEntity);
    }
}
