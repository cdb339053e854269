/*
 * Declares the contract for NOC detail rows keyed by a transaction id string, with single and
 * sequence lookups and an update that takes a company id string.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_NOCDetailsServiceDetails
    {

        C12001_NOCDetailsEntity GetNOCDetailsById(string TransId);
        IEnumerable<C12001_NOCDetailsEntity> GetNOCDetails(string TransId);
        IEnumerable<C12001_NOCDetailsEntity> GetAllNOCDetails();
        string CreatNOCDetails(C12001_NOCDetailsEntity chargesDeductionsDetailsEntity);
        bool UpdateNOCDetails(string CompanyId, C12001_NOCDetailsEntity chargesDeductionsDetailsEntity);
        bool DeleteNOCDetails(string TransId);
        /// <summary>
        /// Batch create returns a single bool, not the string the one-entity create returns.
        /// </summary>
        bool CreatNOCDetails(List<C12001_NOCDetailsEntity> lstchargesDeductionsDetailsEntity);
    }
}
