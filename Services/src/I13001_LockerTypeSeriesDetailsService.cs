/*
 * Declares reads, creation, update and deletion for C13001_LockerTypeSeriesDetailsEntity records,
 * with the filtered lookup keyed by Master_Type instead of TransId.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LockerTypeSeriesDetailsService
    {
        C13001_LockerTypeSeriesDetailsEntity GetLockerTypeSeriesDetailsById(string Id);
        IEnumerable<C13001_LockerTypeSeriesDetailsEntity> GetLockerTypeSeriesDetails(string Master_Type);
        IEnumerable<C13001_LockerTypeSeriesDetailsEntity> GetAllLockerTypeSeriesDetails();
        string CreateLockerTypeSeriesDetails(C13001_LockerTypeSeriesDetailsEntity AccountSeriesDetailsEntity);
        bool UpdateLockerTypeSeriesDetails(string CompanyId, C13001_LockerTypeSeriesDetailsEntity AccountSeriesDetailsEntity);
        bool DeleteLockerTypeSeriesDetails(string Id);
        /// <summary>
        /// Three Delete overloads exist, chosen by argument: a string id, no argument, or a List of
        /// entities; leaving the argument out by mistake still compiles and binds to this
        /// parameterless one.
        /// </summary>
        bool DeleteLockerTypeSeriesDetails();

        bool CreateLockerTypeSeriesDetails(List<C13001_LockerTypeSeriesDetailsEntity> lstAccountSeriesDetailsEntity);
        bool DeleteLockerTypeSeriesDetails(List<C13001_LockerTypeSeriesDetailsEntity> lstAccountSeriesDetailsEntity);
    }
}
