/*
 * Declares reads, creation and deletion for C13001_MemberSeriesDetailsEntity records keyed by
 * MasterId, with no update operation.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_MemberSeriesDetailsServices
    {
        IEnumerable<C13001_MemberSeriesDetailsEntity> GetMemberSeriesDetails(string MasterId);
        IEnumerable<C13001_MemberSeriesDetailsEntity> GetAllMemberSeriesDetails();
        string CreateMemberSeriesDetails(C13001_MemberSeriesDetailsEntity MemberSeriesEntity);
        bool DeleteMemberSeriesDetails(string MasterId);
        /// <summary>
        /// The parameterless overload sits beside the MasterId and List versions; omitting the
        /// argument compiles and binds here.
        /// </summary>
        bool DeleteMemberSeriesDetails();

        bool CreateMemberSeriesDetails(List<C13001_MemberSeriesDetailsEntity> lstMemberSeriesEntity);
        bool DeleteMemberSeriesDetails(List<C13001_MemberSeriesDetailsEntity> lstMemberSeriesEntity);
    }
}
