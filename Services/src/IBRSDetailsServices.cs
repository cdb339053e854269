/*
 * Declares the contract for C10001_BRSDetailsEntity records, which are listed by TransId or in
 * full, created singly or as a List, and deleted by TransId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IBRSDetailsServices
    {





   IEnumerable<C10001_BRSDetailsEntity> GetBrsDetails(string TransId);
  
   IEnumerable<C10001_BRSDetailsEntity> GetAllBrsDetails();
   string CreateBrsDetails(C10001_BRSDetailsEntity BRSDetailsEntity);
   bool DeleteBrsDetails(string TransId);
   /// <summary>
   /// Returns bool for the List, unlike the string returned by the single create.
   /// </summary>
   bool CreateBrsDetails(List<C10001_BRSDetailsEntity> lstAccountLedgerDetailsEntity);
    }
}
