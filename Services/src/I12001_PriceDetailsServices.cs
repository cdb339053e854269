/*
 * Declares the contract for price rows keyed by a master id string and an int body name. Narrower
 * lookups add a wef date and optionally a UOM string.
 */
using Entities;
using System;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_PriceDetailsServices
    {
        IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName);
        IEnumerable<C12001_PriceDetailsEntity> GetAllPriceDetails();
        string CreatePriceDetails(C12001_PriceDetailsEntity PriceEntity);
        bool DeletePriceDetails(string MasterId, int BodyName);
        /// <summary>
        /// The GetPriceDetails overloads differ only by the extra DateTime and UOM arguments, so
        /// the overload chosen sets how narrow the query is.
        /// </summary>
        IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName, DateTime wef);
        IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName, string UOM, DateTime wef);
        bool CreatePriceDetails(List<C12001_PriceDetailsEntity> lstPriceEntity);
        /// <summary>
        /// Delete by list takes entities, while the other delete takes the master id and body name
        /// pair.
        /// </summary>
        bool DeletePriceDetails(List<C12001_PriceDetailsEntity> lstPriceEntity);
    }
}
