/*
 * Declares reads, creation and deletion for C13001_ShareClosingDetailsEntity records keyed by
 * TransId, with no update or single-record lookup.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_ShareClosingDetailsServices
    {
        IEnumerable<C13001_ShareClosingDetailsEntity> GetShareClosingDetails(string TransId);
        IEnumerable<C13001_ShareClosingDetailsEntity> GetAllShareClosingDetails();
        string CreateShareClosingDetails(C13001_ShareClosingDetailsEntity ShareClosingDetailsEntity);
        bool DeleteShareClosingDetails(string TransId);

        /// <summary>
        /// The List overload of CreateShareClosingDetails returns bool.
        /// </summary>
        bool CreateShareClosingDetails(List<C13001_ShareClosingDetailsEntity> lstShareClosingDetailsEntity);
    }
}
