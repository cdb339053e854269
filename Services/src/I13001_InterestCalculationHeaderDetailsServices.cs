/*
 * Declares the operations on interest calculation header records, with the same member shape as
 * the detail service: lookup, listings, single and list creates, and delete, but no update.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_InterestCalculationHeaderDetailsServices
    {
        /// <summary>
        /// Returns one entity for a TransId, while the listing below returns a sequence for the
        /// same kind of key.
        /// </summary>
        C13001_InterestCalculationHeaderDetailsEntity GetInterestCalculationHeaderDetailsById(string TransId);


        IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GetInterestCalculationHeaderDetails(string TransId);

        IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GetAllInterestCalculationHeaderDetails();

        string CreateInterestCalculationHeaderDetails(C13001_InterestCalculationHeaderDetailsEntity LoanInterestCalculationHeaderDetailsEntity);

        bool DeleteInterestCalculationHeaderDetails(string TransId);

        bool CreateInterestCalculationHeaderDetails(List<C13001_InterestCalculationHeaderDetailsEntity> lstLoanInterestCalculationHeader);


    }
}
