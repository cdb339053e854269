/*
 * Lists the operations on insurance detail records: lookup by id, listing by a transaction id,
 * full listing, single and list creates, update and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_InsuranceDetailsServices
    {
        C13001_InsuranceDetailsEntity GetInsuranceDetailsById(string Id);


        /// <summary>
        /// This returns a sequence, so one transaction id may yield any number of insurance
        /// records.
        /// </summary>
        IEnumerable<C13001_InsuranceDetailsEntity> GetInsuranceDetails(string transId);

        IEnumerable<C13001_InsuranceDetailsEntity> GetAllInsuranceDetails();

        string CreateInsuranceDetails(C13001_InsuranceDetailsEntity InsuranceDetailsEntity);

        bool UpdateInsuranceDetails(string CompanyId, C13001_InsuranceDetailsEntity InsuranceDetailsEntity);

        bool DeleteInsuranceDetails(string TransId);

        bool CreateInsuranceDetails(List<C13001_InsuranceDetailsEntity> lstInsuranceDetailsEntity);

    }
}
