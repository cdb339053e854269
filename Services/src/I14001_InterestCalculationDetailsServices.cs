/*
 * Declares reads, creation, update and deletion for C14001_InterestCalculationDetailsEntity
 * records, with lookups and deletes keyed by TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I14001_InterestCalculationDetailsServices
    {
        /// <summary>
        /// Returns one entity, while GetInterestCalculationDetails with the same TransId returns a
        /// sequence.
        /// </summary>
        C14001_InterestCalculationDetailsEntity GetInterestCalculationDetailsById(string TransId);

        IEnumerable<C14001_InterestCalculationDetailsEntity> GetInterestCalculationDetails(string TransId);

        IEnumerable<C14001_InterestCalculationDetailsEntity> GetAllInterestCalculationDetails();

        string CreateInterestCalculationDetails(C14001_InterestCalculationDetailsEntity InterestCalculationDetailsEntity);

        bool UpdateInterestCalculationDetails(string CompanyId, C14001_InterestCalculationDetailsEntity AddressInfoDetailsEntity);
        bool DeleteInterestCalculationDetails(string TransId);
        /// <summary>
        /// The List overload of CreateInterestCalculationDetails is selected by argument type and
        /// returns bool.
        /// </summary>
        bool CreateInterestCalculationDetails(List<C14001_InterestCalculationDetailsEntity> lstInterestCalculationDetailsEntity);
    }
}
