/*
 * Lists the operations on interest rate records, keyed by a master id, with no unfiltered listing.
 * The using System directive lets the Boolean and String spellings resolve.
 */
using Entities;
using Resolver;
using System;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_InterestRateDetailsServices
    {
        C13001_InterestRateDetailsEntity GetInterestRateDetailsById(string Id);

        IEnumerable<C13001_InterestRateDetailsEntity> GetInterestRateDetails(string MasterId);


        string CreateInterestRateDetails(C13001_InterestRateDetailsEntity InterestRateEntity);
        /// <summary>
        /// Boolean and String here are the same types as bool and string.
        /// </summary>
        Boolean UpdateInterestRateoDetails(String MasterId, C13001_InterestRateDetailsEntity InterestRateEntity);
        bool DeleteInterestRateDetails(string MasterId);
        bool CreateInterestRateDetails(List<C13001_InterestRateDetailsEntity> lstInterestRateEntity);

    }
}
