/*
 * Declares reading and changing release records keyed by a string ReleaseNumber. Create returns a
 * string, and update and delete return a bool.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IReleaseDetailService
    {
        ReleaseDetailEntity GetReleaseDetailById(string ReleaseNumber);
        IEnumerable<ReleaseDetailEntity> GetAllReleaseDetail();
        string CreateReleaseDetail(ReleaseDetailEntity releaseDetailEntity);
        bool UpdateReleaseDetail(string ReleaseNumber, ReleaseDetailEntity releaseDetailEntity);
        bool DeleteReleaseDetail(string ReleaseNumber);
    }
}
