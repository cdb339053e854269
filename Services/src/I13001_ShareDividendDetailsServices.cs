/*
 * Declares reads, creation, update and deletion for C130001_ShareDividendDetailsEntity records,
 * with lookups and deletes keyed by string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_ShareDividendDetailsServices
    {
        C130001_ShareDividendDetailsEntity GetShareDividendDetailsById(string Id);
        IEnumerable<C130001_ShareDividendDetailsEntity> GetShareDividendDetails(string TransId);
        /// <summary>
        /// This parameterless overload of GetShareDividendDetails stands where the other interfaces
        /// have a separately named GetAll method; calling with or without a TransId picks between
        /// the two.
        /// </summary>
        IEnumerable<C130001_ShareDividendDetailsEntity> GetShareDividendDetails();
        string CreateShareDividendDetails(C130001_ShareDividendDetailsEntity ShareDividendDetailsEntity);
        bool UpdateShareDividendDetails(string CompanyId, C130001_ShareDividendDetailsEntity ShareDividendDetailsEntity);
        bool DeleteShareDividendDetails(string TransId);

        bool CreateShareDividendDetails(List<C130001_ShareDividendDetailsEntity> lstShareDividendDetailsEntity);
    }
}
