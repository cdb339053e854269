/*
 * Declares the contract for account series rows, read by id or by a master type string. Delete
 * comes in three forms: by id, with no argument, or by entity list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I13001_AccountSeriesDetailsServices
    {

        C13001_AccountSeriesDetailsEntity GetAccountSeriesDetailsById(string Id);
        IEnumerable<C13001_AccountSeriesDetailsEntity> GetAccountSeriesDetails(string Master_Type);
        IEnumerable<C13001_AccountSeriesDetailsEntity> GetAllAccountSeriesDetails();
        string CreateAccountSeriesDetails(C13001_AccountSeriesDetailsEntity AccountSeriesDetailsEntity);
        bool UpdateAccountSeriesDetails(string CompanyId, C13001_AccountSeriesDetailsEntity AccountSeriesDetailsEntity);
        bool DeleteAccountSeriesDetails(string Id);
        /// <summary>
        /// This delete takes no filter, so callers pick it, the id form or the list form only by
        /// the arguments they pass.
        /// </summary>
        bool DeleteAccountSeriesDetails();
        bool CreateAccountSeriesDetails(List<C13001_AccountSeriesDetailsEntity> lstAccountSeriesDetailsEntity);
        /// <summary>
        /// Delete by list takes entities rather than ids.
        /// </summary>
        bool DeleteAccountSeriesDetails(List<C13001_AccountSeriesDetailsEntity> lstAccountSeriesDetailsEntity);
    }
}
