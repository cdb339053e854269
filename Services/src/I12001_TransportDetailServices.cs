/*
 * Declares the contract for transport detail rows keyed by a transaction id string, with single
 * and sequence lookups, insert, update by company id string, and delete by transaction id.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I12001_TransportDetailServices
    {
        C12001_TransportDetailsEntity GetTransportDetailsById(string transId);
        IEnumerable<C12001_TransportDetailsEntity> GetTransportDetails(string TransId);
        IEnumerable<C12001_TransportDetailsEntity> GetAllTransportDetails();
        string InsertTransportDetails(C12001_TransportDetailsEntity transportDetailsEntity);
        bool UpdateTransportDetails(string companyId, C12001_TransportDetailsEntity transportDetailsEntity);
        bool DeleteTransportDetailsById(string TransId);
        /// <summary>
        /// The list insert returns a single bool for the whole batch.
        /// </summary>
        bool InsertTransportDetails(List<C12001_TransportDetailsEntity> lsttransportDetailsEntity);
    }
}
