/*
 * Declares the operations on import receipt adjusted records: lookup by id, filtered and full
 * listings, single and list creates, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_ImportReceiptAdjustedDetailsServices
    {
        C13001_ImportReceiptAdjustedDetailsEntity GetimportReceiptDetailsById(string Id);


        IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> GetimportReceiptDetails(string TransId);

        IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> GetAllimportReceiptDetails();

        string CreateimportReceiptDetails(C13001_ImportReceiptAdjustedDetailsEntity SharesDividendGeneralDetailsEntity);

        bool UpdateimportReceiptDetails(string CompanyId, C13001_ImportReceiptAdjustedDetailsEntity SharesDividendGeneralDetailsEntity);

        bool DeleteimportReceiptDetails(string Id);

        /// <summary>
        /// This batch create has a different name from the single create, so the two are not
        /// overloads of each other and each must be called by its own name.
        /// </summary>
        bool CreatimportReceiptDetails(List<C13001_ImportReceiptAdjustedDetailsEntity> lstSharesDividendGeneral);


    }
}
