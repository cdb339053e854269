/*
 * Declares reads, creation and deletion for C13001_TransferDetailsEntity records keyed by TransId;
 * no update operation is declared.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_TransferDetailsServices
    {
        C13001_TransferDetailsEntity GetTransferDetailsById(string TransId);
        IEnumerable<C13001_TransferDetailsEntity> GetTransferDetails(string TransId);
        IEnumerable<C13001_TransferDetailsEntity> GetAllTransferDetails();
        string CreateTransferDetails(C13001_TransferDetailsEntity LoanTransferEntity);
        bool DeleteTransferDetails(string TransId);

        /// <summary>
        /// A List argument binds to this overload, which returns bool.
        /// </summary>
        bool CreateTransferDetails(List<C13001_TransferDetailsEntity> lstLoanTransferEntity); 
    }
}
