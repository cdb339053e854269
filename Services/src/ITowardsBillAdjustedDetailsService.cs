/*
 * Declares the contract for TBA detail rows, read by id, by transaction id, or by transaction id
 * with a body name string, and created, updated or deleted.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ITowardsBillAdjustedDetailsService
    {

        C10001_TowardsBillAdjustedDetailsEntity GetTBADetailsById(string Id);
        IEnumerable<C10001_TowardsBillAdjustedDetailsEntity> GetTBADetails(string TransId);
        /// <summary>
        /// Adds a body name string to the transaction id to narrow the lookup.
        /// </summary>
        IEnumerable<C10001_TowardsBillAdjustedDetailsEntity> GetTBADetails(string TransId, string BodyName);
        IEnumerable<C10001_TowardsBillAdjustedDetailsEntity> GetAllTBADetails();
        string CreateTBADetails(C10001_TowardsBillAdjustedDetailsEntity TBADetailsEntity);
        bool UpdateTBADetails(string CompanyId, C10001_TowardsBillAdjustedDetailsEntity TBADetailsEntity);
        bool DeleteTBADetails(string Id);
        /// <summary>
        /// The list create gives one bool for the batch.
        /// </summary>
        bool CreateTBADetails(List<C10001_TowardsBillAdjustedDetailsEntity> lstTBADetailsEntity);
    }
}
