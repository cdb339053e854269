/*
 * Lists the operations on loan ornament detail records: lookup by id, filtered and full listings,
 * single and list creates, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public  interface I13001_LoanOrnamentDetailsInterface
    {
        C13001_LoanOrnamentDetailsEntity GetLoanOrnamentById(string TransId);


        IEnumerable<C13001_LoanOrnamentDetailsEntity> GetLoanOrnamentDetails(string TransId);

        /// <summary>
        /// The interface promises only IEnumerable, so a caller needing a count or an index should
        /// materialize the sequence once rather than enumerate it again.
        /// </summary>
        IEnumerable<C13001_LoanOrnamentDetailsEntity> GetAllLoanOrnamentDetails();

        string CreateLoanOrnamentDetails(C13001_LoanOrnamentDetailsEntity LoanOrnamentDetailsEntity);

        bool updateLoanOrnamentDetails(string CompanyId, C13001_LoanOrnamentDetailsEntity LoanOrnamentDetailsentity);

        bool DeleteLoanOrnamentDetails(string TransId);

        bool CreateLoanOrnamentDetails(List<C13001_LoanOrnamentDetailsEntity> lstLoanOrnamentDetailsEntity);


    }
}
