using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for transaction summaries, keyed by TransId.
    /// </summary>
    public interface ITransSummeryDetailServices
    {
        /// <summary>
		/// Get TransSummeryDetail based on TransId
		/// </summary>
		TransSummeryDetailEntity GeTransSummeryId(string TransId);

        /// <summary>
        /// Get TransSummeryDetails based on TransId
        /// </summary>
        IEnumerable<TransSummeryDetailEntity> GetTransSummeryDetails(string TransId);

        /// <summary>
        /// Get all TransSummeryDetail
        /// </summary>
        IEnumerable<TransSummeryDetailEntity> GetAllTransSummeryDetails();

        /// <summary>
        /// Create TransSummeryDetails
        /// </summary>
        string CreateTransSummeryDetails(TransSummeryDetailEntity TransSummeryDetailsEntity);

        /// <summary>
        /// Update TransSummeryDetails
        /// </summary>
        bool UpdateTransSummeryDetails(string CompanyId, TransSummeryDetailEntity TransSummeryDetailsEntity);

        /// <summary>
        ///Delete TransSummeryDetailss
        /// </summary>
        bool DeleteTransSummeryDetailss(string TransId);

        /// <summary>
        /// Overload for creating many rows at once. It returns a bool where the single-row create
        /// returns a string.
        /// </summary>
        bool CreateTransSummeryDetails(List<TransSummeryDetailEntity> lstTransSummeryDetailsEntity);
    }
}
