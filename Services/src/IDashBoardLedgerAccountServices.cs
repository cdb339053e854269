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
        IEnumerable<DashBoardLedgerAccountEntity> GetAllPLTransferDetails();

        /// <summary>
        /// Creates a DashBoardLedgerAccount
        /// </summary>
        /// <param name="companyDetailEntity">DashBoardLedgerAccount entity to create</param>
        string CreatePLTransferDetails(DashBoardLedgerAccountEntity PLTransferDetailsEntity);

        /// <summary>
        /// Deletes the DashBoardLedgerAccount entities
        /// </summary>
        bool DeletePLTransferDetails();

        /// <summary>
        /// Bulk create with a List suffix. It returns one bool.
        /// </summary>
        bool CreatePLTransferDetailsList(List<DashBoardLedgerAccountEntity> PLTransferDetailsEntity);
    }
}
