/*
 * Declares reads, creation, update and deletion for C13001_ShareTransferDetailsEntity records
 * keyed by string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_ShareTransferDetailsServices
    {
        C13001_ShareTransferDetailsEntity GetShareTransferDetailsById(string Id);
        IEnumerable<C13001_ShareTransferDetailsEntity> GetShareTransferDetails(string TransId);
        IEnumerable<C13001_ShareTransferDetailsEntity> GetAllShareTransferDetails();
        string CreateShareTransferDetails(C13001_ShareTransferDetailsEntity ShareTransferDetailsEntity);
        /// <summary>
        /// Update takes a CompanyId string with the entity, and Delete takes a single id string;
        /// both return a bool.
        /// </summary>
        bool UpdateShareTransferDetails(string CompanyId, C13001_ShareTransferDetailsEntity ShareTransferDetailsEntity);
        bool DeleteShareTransferDetails(string Id);

        /// <summary>
        /// The List overload of CreateShareTransferDetails returns bool where the single form
        /// returns string.
        /// </summary>
        bool CreateShareTransferDetails(List<C13001_ShareTransferDetailsEntity> lstShareTransferDetailsEntity);
    }
}
