namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for DashBoardLedgerAccountInterface
    /// </summary>
    public interface IDashBoardLedgerAccountServices
    {
        /// <summary>
        /// Retrieve all DashBoardLedgerAccount entities 
        /// </summary>
        /// <returns>All DashBoardLedgerAccount entities</returns>
        IEnumerable<DashBoardLedgerAccountEntity> GetAllDashBoardLedgerAccounts();

        /// <summary>
        /// Creates a DashBoardLedgerAccount
        /// </summary>
        /// <param name="companyDetailEntity">DashBoardLedgerAccount entity to create</param>
        string CreateDashBoardLedgerAccount(DashBoardLedgerAccountEntity dashBoardLedgerAccountEntity);

        /// <summary>
        /// Deletes the DashBoardLedgerAccount entities
        /// </summary>
        bool DeleteDashBoardLedgerAccounts();

        /// <summary>
        /// Bulk create with a List suffix. It returns one bool.
        /// </summary>
        bool CreateDashBoardLedgerAccounts(List<DashBoardLedgerAccountEntity> dashBoardLedgerAccountEntity);
    }
}
