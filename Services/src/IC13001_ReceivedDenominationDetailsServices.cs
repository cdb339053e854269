/*
 * Declares the service contract for received denomination detail records. Reads and deletes are
 * keyed by TransId, and records can be created one at a time or as a list.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ReceivedDenominationDetails Services
    /// </summary>
    public interface IC13001_ReceivedDenominationDetailsServices
    {

        IEnumerable<C13001_ReceivedDenominationDetailsEntity> GetReceivedDenominationDetails(string TransId);
        IEnumerable<C13001_ReceivedDenominationDetailsEntity> GetAllReceivedDenominationDetails();
        string CreateReceivedDenominationDetails(C13001_ReceivedDenominationDetailsEntity ReceivedDenominationDetailsEntity);
        bool DeleteReceivedDenominationDetails(string TransId);

        /// <summary>
        /// The list form has its own name instead of overloading CreateReceivedDenominationDetails,
        /// and it returns a bool rather than a string.
        /// </summary>
        bool CreateReceivedDenominationDetailsList(List<C13001_ReceivedDenominationDetailsEntity> lstransactionDenominationDetailsEntity);
    }
}
