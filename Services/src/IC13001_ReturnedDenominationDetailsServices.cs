/*
 * Mirrors the received-denomination contract for returned denomination details. It offers reads
 * and a delete by TransId, a single creation that returns a string, and a list creation under its
 * own name that returns a bool.
 */
namespace Services
{
    using Entities;
    using System.Collections.Generic;

    public interface IC13001_ReturnedDenominationDetailsServices
    {
        IEnumerable<C13001_ReturnedDenominationDetailsEntity> GetReturnedDenominationDetails(string TransId);
        IEnumerable<C13001_ReturnedDenominationDetailsEntity> GetAllReturnedDenominationDetails();
        string CreateReturnedDenominationDetails(C13001_ReturnedDenominationDetailsEntity ReturnedDenominationDetailsEntity);
        bool DeleteReturnedDenominationDetails(string TransId);
        bool CreateReturnedDenominationDetailsList(List<C13001_ReturnedDenominationDetailsEntity> lstransactionDenominationDetailsEntity);
    }
}
