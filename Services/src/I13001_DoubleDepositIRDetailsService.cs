/*
 * Lists the operations on double deposit interest rate records, keyed by a master id, with no
 * unfiltered listing. The using System directive lets Boolean and String resolve.
 */
using Entities;
using Resolver;
using System;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DoubleDepositIRDetailsService
    {
        C13001_DoubleDepositIRDetailsEntity GetDoubleDepositInterestRateDetailsById(string Id);


        IEnumerable<C13001_DoubleDepositIRDetailsEntity> GetDoubleDepositInterestRateDetails(string MasterId);


        string CreateDoubleDepositInterestRateDetails(C13001_DoubleDepositIRDetailsEntity InterestRateEntity);
        /// <summary>
        /// Boolean and String are the same types as bool and string; only the spelling differs from
        /// the neighbouring members.
        /// </summary>
        Boolean UpdateDoubleDepositInterestRateoDetails(String MasterId, C13001_DoubleDepositIRDetailsEntity InterestRateEntity);
        bool DeleteDoubleDepositInterestRateDetails(string MasterId);
        bool CreateDoubleDepositInterestRateDetails(List<C13001_DoubleDepositIRDetailsEntity> lstInterestRateEntity);

    }
}
