/*
 * Declares the contract for tax table rows keyed by a transaction id string, with single and
 * sequence lookups, create, an update taking a company id string, and delete.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ITaxTableServices
    {

        C10001_TaxTableEntity GetTaxTableById(string TransId);
        IEnumerable<C10001_TaxTableEntity> GetTaxTable(string TransId);
        IEnumerable<C10001_TaxTableEntity> GetAllTaxTable();
        string CreateTaxTable(C10001_TaxTableEntity TaxTableEntity);
        bool UpdateTaxTable(string CompanyId, C10001_TaxTableEntity TaxTableEntity);
        bool DeleteTaxTable(string TransId);
        /// <summary>
        /// Batch create returns a single bool.
        /// </summary>
        bool CreateTaxTable(List<C10001_TaxTableEntity> lstTaxTableEntity);
    }
}
