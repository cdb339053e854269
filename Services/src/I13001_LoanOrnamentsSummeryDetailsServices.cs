/*
 * Defines the operations on C13001_LoanOrnamentsSummeryDetailsEntity records: lookup by id,
 * filtered and full listings, single and list creates, an update with a separate key, and delete
 * by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public  interface I13001_LoanOrnamentsSummeryDetailsServices
    {
        /// <summary>
        /// The single lookup by TransId returns one entity, while the listing below takes the same
        /// kind of key and returns a sequence.
        /// </summary>
        C13001_LoanOrnamentsSummeryDetailsEntity GetOrnamentsSummeryById(string TransId);


        IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> GetOrnamentsSummeryDetails(string TransId);

        IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> GetAllOrnamentsSummeryDetails();

        string CreateOrnamentsSummeryDetails(C13001_LoanOrnamentsSummeryDetailsEntity OrnamentsSummeryDetailsEntity);

        bool updateOrnamentsSummeryDetails(string CompanyId, C13001_LoanOrnamentsSummeryDetailsEntity OrnamentsSummeryDetailsentity);

        bool DeleteOrnamentsSummeryDetails(string TransId);

        bool CreateOrnamentsSummeryDetails(List<C13001_LoanOrnamentsSummeryDetailsEntity> lstOrnamentsSummeryDetailsEntity);


    }
}
