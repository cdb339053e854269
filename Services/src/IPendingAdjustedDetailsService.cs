/*
 * Declares the contract for C10001_PendingAdjustedDetailsEntity records. They are found by Id,
 * listed by TransId or in full, created singly or as a List, updated with a CompanyId and deleted
 * by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IPendingAdjustedDetailsService
    {
     /// <summary>
     /// Returns C10001_PendingAdjustedDetailsEntity, a different type from the one
     /// IBillPendingAdjustedDetailsServices returns under similar member names.
     /// </summary>
     C10001_PendingAdjustedDetailsEntity GetPendingAdjustedDetailsById(string Id);
   IEnumerable<C10001_PendingAdjustedDetailsEntity> GetPendingAdjustedDetails(string TransId);
   IEnumerable<C10001_PendingAdjustedDetailsEntity> GetAllPendingAdjustedDetails();
    string CreatePendingAdjustedDetails(C10001_PendingAdjustedDetailsEntity PendingAdjustedDetailsEntity);
   bool UpdatePendingAdjustedDetails(string CompanyId, C10001_PendingAdjustedDetailsEntity PendingAdjustedDetailsEntity);
      bool DeletePendingAdjustedDetails(string Id);
   bool CreatePendingAdjustedDetails(List<C10001_PendingAdjustedDetailsEntity> lstpendingAdjustedDetailsEntity);
    }
}
