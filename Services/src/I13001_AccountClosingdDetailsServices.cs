/*
 * Declares the contract for account closing rows, read or deleted by a transaction id string. It
 * has no single-entity lookup and no update.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AccountClosingdDetailsServices
    {

        
        IEnumerable<C13001_AccountClosingdDetailsEntity> GetAccountClosingDetails(string TransId);
      
        IEnumerable<C13001_AccountClosingdDetailsEntity> GetAllAccountClosingDetails();
        string CreateAccountClosingDetails(C13001_AccountClosingdDetailsEntity AccountClosingEntity);
       
        bool DeleteAccountClosingDetails(string TransId);
        /// <summary>
        /// Batch create returns one bool, where the single create returns a string.
        /// </summary>
        bool CreateAccountClosingDetails(List<C13001_AccountClosingdDetailsEntity> lstAccountClosingEntity);
    }
}
