/*
 * Defines the operations on interest calculation detail records: lookup by id, filtered and full
 * listings, single and list creates, and delete. It has no update member.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_InterestCalculationDetailsServices
    {
        /// <summary>
        /// The single lookup and the filtered listing both take a TransId; this one returns one
        /// entity and the other returns a sequence.
        /// </summary>
        C13001_InterestCalculationDetailsEntity GetInterestCalculationDetailsById(string TransId);


        IEnumerable<C13001_InterestCalculationDetailsEntity> GetInterestCalculationDetails(string TransId);

        IEnumerable<C13001_InterestCalculationDetailsEntity> GetAllInterestCalculationDetails();

        string CreateInterestCalculationDetails(C13001_InterestCalculationDetailsEntity LoanInterestCalculationEntity);

        bool DeleteInterestCalculationDetails(string TransId);

        bool CreateInterestCalculationDetails(List<C13001_InterestCalculationDetailsEntity> lstLoanInterestCalculationEntity);


    }
}
