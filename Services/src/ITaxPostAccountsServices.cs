/*
 * Declares the contract for tax post account rows, read by id, by master id, or with no filter.
 * Delete works by master id or by entity list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ITaxPostAccountsServices
    {

        C10001_TaxPostAccountsEntities GetTaxPostAccountsById(string Id);
        IEnumerable<C10001_TaxPostAccountsEntities> GetTaxPostAccountsDetails(string MasterId);
        /// <summary>
        /// Takes no argument, unlike the master-id overload above, so it is the unfiltered lookup.
        /// </summary>
        IEnumerable<C10001_TaxPostAccountsEntities> GetTaxPostAccountsDetails();
        string CreateTaxPostAccounts(C10001_TaxPostAccountsEntities TaxPostAccountsEntity);
        bool UpdateTaxPostAccounts(string CompanyId, C10001_TaxPostAccountsEntities TaxPostAccountsEntity);
        bool DeleteTaxPostAccounts(string MasterId);
        /// <summary>
        /// Delete by list takes entities rather than a master id.
        /// </summary>
        bool DeleteTaxPostAccounts(List<C10001_TaxPostAccountsEntities> lstTaxPostAccountsEntity);
        bool CreateTaxPostAccounts(List<C10001_TaxPostAccountsEntities> lstTaxPostAccountsEntity);
    }
}
