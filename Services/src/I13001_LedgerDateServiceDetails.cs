/*
 * Defines the operations on ledger date records: lookup by id, filtered and full listings, single
 * and list creates, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LedgerDateServiceDetails
    {
        C13001_LedgerDateEntity GetLedgerDateDetailsById(string TransId);
      

        IEnumerable<C13001_LedgerDateEntity> GetLedgerDateDetails(string TransId);

        IEnumerable<C13001_LedgerDateEntity> GetAllLedgerDateDetails();

        string CreateLedgerDateDetails(C13001_LedgerDateEntity LoanOpeningDetailsEntity);

        /// <summary>
        /// The string key is separate from the entity, and nothing in the signature ties it to an
        /// entity field.
        /// </summary>
        bool updateLedgerDateDetails(string CompanyId, C13001_LedgerDateEntity LoanOpeningDetailsentity);

        bool DeleteLedgerDateDetails(string TransId);

        bool CreateLedgerDateDetails(List<C13001_LedgerDateEntity> lstLoanOpeningDetailsEntity);


    }
}
