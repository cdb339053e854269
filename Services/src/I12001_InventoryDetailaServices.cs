/*
 * Declares the contract for inventory detail rows. They are looked up by transaction id or by
 * product string, inserted and updated, and changed or removed through calls that name a product,
 * batch and transaction id together.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_InventoryDetailaServices
    {

        C12001_InventoryDetailsEntity GetInventoryDetailsById(string TransId);
        IEnumerable<C12001_InventoryDetailsEntity> GetInventoryDetails(string TransId);
        IEnumerable<C12001_InventoryDetailsEntity> GetInventoryProductDetails(string Product);
        IEnumerable<C12001_InventoryDetailsEntity> GetAllInventoryDetails();
        string InsertInventoryDetails(C12001_InventoryDetailsEntity inventoryDetailsEntity);
        bool UpdateInventoryDetails(string companyId, C12001_InventoryDetailsEntity inventoryDetailsEntity);
        bool DeleteInventoryDetailsById(string TransId);
        /// <summary>
        /// Product, batch and transaction id are all passed as separate strings, so argument order
        /// matters: swapped strings still compile.
        /// </summary>
        bool updateInvenMRPByUsingProductAndBatch(string Product, string Batch, string TransId, decimal MRP);
        /// <summary>
        /// The quantity, SKU quantity and gross decimals come in one call, so callers supply all
        /// three values together.
        /// </summary>
        bool updateInvenQuantityByUsingProductAndBatch(string Product, string Batch, string TransId, decimal Quantity, decimal QuantityInSKU, decimal Gross);
        /// <summary>
        /// Unlike DeleteInventoryDetailsById, this delete also takes the product, batch and an MRP
        /// decimal.
        /// </summary>
        bool DeleteInvenMRPByUsingProductAndBatch(string Product, string Batch, string TransId, decimal MRP);
        bool InsertInventoryDetails(List<C12001_InventoryDetailsEntity> lstAccountLedgerDetailsEntity);
    }
}
