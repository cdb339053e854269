/*
 * Declares the operations on additional loan detail records: lookup by id, filtered and full
 * listings, single and list creates, an update with a separate key, and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AdditionalLoanDetailsServices
    {
          C13001_AdditionalLoanDetailsEntity GetAdditionalLoanDetailsById(string TransId);
      

        IEnumerable<C13001_AdditionalLoanDetailsEntity> GeAdditionalLoanDetails(string TransId);

        IEnumerable<C13001_AdditionalLoanDetailsEntity> GetAllAdditionalLoanDetails();

        string CreateAdditionalLoanDetails(C13001_AdditionalLoanDetailsEntity AdditionalLoanDetailsEntity);

        /// <summary>
        /// The string argument is passed apart from the entity, and the signature does not tie it
        /// to any field of the entity.
        /// </summary>
        bool updateAdditionalLoanDetails(string CompanyId, C13001_AdditionalLoanDetailsEntity AdditionalLoanDetailsentity);

        bool DeleteAdditionalLoantDetails(string TransId);

        bool CreateAdditionalLoanDetails(List<C13001_AdditionalLoanDetailsEntity> lstAdditionalLoanDetails);


    }
}
