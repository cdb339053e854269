/*
 * Declares reads by Id, by TransId or in full, plus an update keyed by a CompanyId string, for
 * C10001_BillPendingAdjustedDetailsEntity records.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  partial interface  IBillPendingAdjustedDetailsServices
    {
     /// <summary>
     /// The doubled s is part of the member name, and both implementers and callers must use it as
     /// spelled.
     /// </summary>
     C10001_BillPendingAdjustedDetailsEntity GetPendingAdjustedDetailssById(string Id);
    IEnumerable<C10001_BillPendingAdjustedDetailsEntity> GetPendingAdjustedDetails(string TransId);
   IEnumerable<C10001_BillPendingAdjustedDetailsEntity> GetAllPendingAdjustedDetails();
     bool updatePendingAdjustedDetails(string CompanyId, C10001_BillPendingAdjustedDetailsEntity PendingAdjustedDetailsentity);
    }
}
