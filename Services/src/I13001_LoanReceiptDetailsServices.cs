/*
 * Defines the operations on loan receipt detail records: lookup by id, filtered and full listings,
 * single and list creates, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanReceiptDetailsServices
    {
        C13001_LoanReceiptDetailsEntity GetLoanReceiptDetailsById(string TransId);
      

        IEnumerable<C13001_LoanReceiptDetailsEntity> GetLoanReceiptDetails(string TransId);

        IEnumerable<C13001_LoanReceiptDetailsEntity> GetAllLoanReceiptDetails();

        string CreateLoanReceiptDetails(C13001_LoanReceiptDetailsEntity LoanReceiptDetailsEntity);

        /// <summary>
        /// The key is passed apart from the entity, and the signature does not tie it to any entity
        /// field.
        /// </summary>
        bool updateLoanReceiptDetails(string CompanyId, C13001_LoanReceiptDetailsEntity LoanReceiptDetailsentity);

        bool DeleteLoanReceiptDetails(string TransId);

        bool CreateLoanReceiptDetails(List<C13001_LoanReceiptDetailsEntity> lstLoanReceiptDetailsEntity);


    }
}
