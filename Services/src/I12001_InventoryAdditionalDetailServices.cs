/*
 * Declares the contract for additional inventory detail rows keyed by a transaction id string. A
 * lookup by that id returns either one entity or a sequence, and an update takes a company id
 * string with the entity.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_InventoryAdditionalDetailServices
    {

        C12001_InventoryAdditionalDetailsEntity GetInvetoryAdditionalDetailsById(string TransId);
        IEnumerable<C12001_InventoryAdditionalDetailsEntity> GetInvetoryAdditionalDetails(string TransId);
        IEnumerable<C12001_InventoryAdditionalDetailsEntity> GetAllInvetoryAdditionalDetails();
        string CreatInvetoryAdditionalDetails(C12001_InventoryAdditionalDetailsEntity invetoryAdditionalDetailsEntity);
        bool UpdateInvetoryAdditionalDetails(string CompanyId, C12001_InventoryAdditionalDetailsEntity invetoryAdditionalDetailsEntity);
        bool DeleteInvetoryAdditionalDetails(string TransId);
        /// <summary>
        /// Batch create returns one bool for the whole list rather than the string the
        /// single-entity create gives.
        /// </summary>
        bool CreatInvetoryAdditionalDetails(List<C12001_InventoryAdditionalDetailsEntity> lstinvetoryAdditionalDetailsEntity);
    }
}
