/*
 * Declares the contract for general inventory detail rows keyed by a transaction id string. A
 * lookup returns one entity or a sequence, and an update takes a company id string with the
 * entity.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_InventoryGeneralDetailServices
    {

        C12001_InventoryGeneralDetailsEntity GetInventoryGeneralDetailsById(string transId);
        IEnumerable<C12001_InventoryGeneralDetailsEntity> GetInventoryGeneralDetails(string TransId);
        IEnumerable<C12001_InventoryGeneralDetailsEntity> GetAllInventoryGeneralDetails();
        string InsertInventoryGeneralDetails(C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity);
        bool UpdateInventoryGeneralDetails(string companyId, C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity);
        bool DeleteInventoryGeneralDetailsById(string TransId);
        /// <summary>
        /// The list insert reports one bool for the batch, where the single insert returns a
        /// string.
        /// </summary>
        bool InsertInventoryGeneralDetails(List<C12001_InventoryGeneralDetailsEntity> lstinventoryGeneralDetailsEntity);
    }
}
