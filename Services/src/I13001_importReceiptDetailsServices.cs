/*
 * Declares reads, creation, update and deletion for C13001_importReceiptDetailsEntity records
 * keyed by string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_importReceiptDetailsServices
    {
        C13001_importReceiptDetailsEntity GetimportReceiptDetailsById(string Id);
        IEnumerable<C13001_importReceiptDetailsEntity> GetimportReceiptDetails(string TransId);
        IEnumerable<C13001_importReceiptDetailsEntity> GetAllimportReceiptDetails();
        string CreateimportReceiptDetails(C13001_importReceiptDetailsEntity SharesDividendGeneralDetailsEntity);
        bool UpdateimportReceiptDetails(string CompanyId, C13001_importReceiptDetailsEntity SharesDividendGeneralDetailsEntity);
        bool DeleteimportReceiptDetails(string Id);

        /// <summary>
        /// The list create is named CreatimportReceiptDetails and the single one
        /// CreateimportReceiptDetails, so they are distinct methods, and a list call must use this
        /// spelling.
        /// </summary>
        bool CreatimportReceiptDetails(List<C13001_importReceiptDetailsEntity> lstSharesDividendGeneral);
    }
}
