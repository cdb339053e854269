/*
 * Declares the contract for stock ledger rows keyed by a transaction id string. It adds calls that
 * address rows by product, batch and transaction id to change the MRP or the quantities, or to
 * delete them.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_StockLedgerDetailsServices
    {

        C12001_StockLedgerDetailsEntity GetStockLedgerDetailsById(string TransId);
        IEnumerable<C12001_StockLedgerDetailsEntity> GetStockLedgerDetails(string TransId);
        IEnumerable<C12001_StockLedgerDetailsEntity> GetAllStockLedgerDetails();
        string CreatStockLedgerDetails(C12001_StockLedgerDetailsEntity StockLedgerDetailsEntity);
        bool UpdateStockLedgerDetails(string CompanyId, C12001_StockLedgerDetailsEntity StockLedgerDetailsEntity);
        bool DeleteStockLedgerDetails(string TransId);
        /// <summary>
        /// Besides product, batch and transaction id, this delete takes an MRP decimal, so a caller
        /// must know that value to target a row.
        /// </summary>
        bool DeleteStockLedgerByProductBatchMRPDetails(string Prodcut, string Batch, string TransId, decimal MRP);
        bool updateMRPByUsingProductAndBatch(string Product, string Batch, string TransId, decimal MRP);
        /// <summary>
        /// Quantity, SKU quantity and gross are passed together, so one call carries all three new
        /// values.
        /// </summary>
        bool updateQuantityByUsingProductAndBatch(string Product, string Batch, string TransId, decimal Quantity, decimal QuantityINSKU, decimal Gross);
        /// <summary>
        /// The list create gives one bool for the batch instead of a string.
        /// </summary>
        bool CreatStockLedgerDetails(List<C12001_StockLedgerDetailsEntity> lstStockLedgerDetailsEntity);
    }
}
