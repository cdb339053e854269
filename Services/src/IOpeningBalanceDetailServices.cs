/*
 * Declares the contract for C10001_OpeningBalanceDetailsEntity records. They are found by Id,
 * listed by TransId or in full, created singly or as a List, updated with a CompanyId and deleted
 * by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Data.Entity;
using System.Transactions;

namespace Services
{
    public  interface  IOpeningBalanceDetailServices
    {
     C10001_OpeningBalanceDetailsEntity GetOpeningBalanceDetailById(string Id);
   IEnumerable<C10001_OpeningBalanceDetailsEntity> GetOpeningBalanceDetails(string TransId);
   IEnumerable<C10001_OpeningBalanceDetailsEntity> GetAllOpeningBalanceDetails();
   string CreateOpeningBalanceDetail(C10001_OpeningBalanceDetailsEntity OpeningBalanceDetailsEntity);
   bool UpdateOpeningBalanceDetails(string CompanyId, C10001_OpeningBalanceDetailsEntity OpeningBalanceDetailsEntity);
   bool DeleteOpeningBalanceDetails(string Id);
   /// <summary>
   /// The List overload returns bool while the single create returns a string.
   /// </summary>
   bool CreateOpeningBalanceDetail(List<C10001_OpeningBalanceDetailsEntity> lstAccountLedgerDetailsEntity);
    }
}
