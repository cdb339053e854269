/*
 * Declares the contract for C10001_LedgerDetailsEntity records. It covers lookup by Id, two
 * listings by MasterName plus a full listing, creation singly or as a List, update with a
 * CompanyId, and deletion by Id or by TransId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface  ILedgerDetailsServices
    {
    C10001_LedgerDetailsEntity GetLedgerDetailsById(string Id);
    IEnumerable<C10001_LedgerDetailsEntity> GetLedgerDetails(string MasterName);
    IEnumerable<C10001_LedgerDetailsEntity> GetAllLedgerDetails();
    string CreateLedgerDetails(C10001_LedgerDetailsEntity LedgerDetailsEntity);
   
      bool CreateLedgerDetails(List<C10001_LedgerDetailsEntity> LedgerDetailsEntity);

    bool UpdateLedgerDetails(string CompanyId, C10001_LedgerDetailsEntity LedgerDetailsEntity);
     bool DeleteLedgerDetails(string Id);
     /// <summary>
     /// This delete has its own name and takes a TransId, so it is never chosen in place of
     /// DeleteLedgerDetails by overload.
     /// </summary>
     bool DeleteLedgerDetailsASTracker(string TransId);

     /// <summary>
     /// Has the same parameter and result type as GetLedgerDetails; only the name tells the two
     /// apart.
     /// </summary>
     IEnumerable<C10001_LedgerDetailsEntity> GetLedgerDetailsWithACC(string MasterName);
    }
}
