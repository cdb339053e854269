/*
 * Declares the contract for alternate-UOM rows, which are read or deleted by a master id string
 * and created one at a time or as a list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_AlternateUOMDetailsServices
    {
        IEnumerable<C12001_AlternateUOMDetailsEntity> GetAlternateUOMDetails(string MasterId);
        IEnumerable<C12001_AlternateUOMDetailsEntity> GetAllAlternateUOMDetails();
        string CreateAlternateUOMDetails(C12001_AlternateUOMDetailsEntity AlternateUOMEntity);
        bool DeleteAlternateUOMDetails(string MasterId);
        bool CreateAlternateUOMDetails(List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMEntity);
        /// <summary>
        /// This delete takes the entities themselves rather than a master id, so the caller passes
        /// the rows to remove.
        /// </summary>
        bool DeleteAlternateUOMDetails(List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMEntity);
    }
}
