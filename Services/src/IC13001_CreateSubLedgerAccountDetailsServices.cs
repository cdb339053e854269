namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for C13001_CreateSubLedgerAccountDetails Services
    /// </summary>
    public interface IC13001_CreateSubLedgerAccountDetailsServices
    {
        /// <summary>
        /// Retrieves the C13001_CreateSubLedgerAccountDetails entities based on TransId
        /// </summary>
        /// <param name="TransId">TransId of the entities</param>
        IEnumerable<C13001_CreateSubLedgerAccountDetailsEntity> GetCreateSubLedgerAccountDetails(string TransId);

        /// <summary>
        /// Unfiltered read of every sub-ledger account row.
        /// </summary>
        IEnumerable<C13001_CreateSubLedgerAccountDetailsEntity> GetAllCreateSubLedgerAccountDetails();

        /// <summary>
        /// Single create that returns a string. The list overload returns only a bool.
        /// </summary>
        string CreateCreateSubLedgerAccountDetails(C13001_CreateSubLedgerAccountDetailsEntity AccountClosingEntity);

        /// <summary>
        /// Deletes by TransId, the same key used by the filtered read.
        /// </summary>
        bool DeleteCreateSubLedgerAccountDetails(string TransId);

        /// <summary>
        /// Bulk import overload. Its parameter name does not match the entity type; the entity type
        /// is what applies.
        /// </summary>
        bool CreateCreateSubLedgerAccountDetails(List<C13001_CreateSubLedgerAccountDetailsEntity> lstAccountClosingEntity);
    }
}
