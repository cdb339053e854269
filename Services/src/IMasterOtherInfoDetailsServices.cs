/*
 * Declares the contract for C10001_MasterOtherInfoDetailsEntity records. They are found by Id,
 * listed by MasterName or in full, created singly or as a List, updated with a CompanyId and
 * deleted by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IMasterOtherInfoDetailsServices
    {
     C10001_MasterOtherInfoDetailsEntity GetMasterOtherInfoDetailsById(string Id);
   IEnumerable<C10001_MasterOtherInfoDetailsEntity> GetMasterOtherInfoDetails(string MasterName);
   IEnumerable<C10001_MasterOtherInfoDetailsEntity> GetAllMasterOtherInfoDetails();
   string CreateMasterOtherInfoDetails(C10001_MasterOtherInfoDetailsEntity MasterOtherInfoDetailsEntity);
   bool UpdateMasterOtherInfoDetails(string CompanyId, C10001_MasterOtherInfoDetailsEntity MasterOtherInfoDetailsEntity);
   /// <summary>
   /// Only create has a List counterpart; update and delete each take a single key.
   /// </summary>
   bool DeleteMasterOtherInfoDetails(string Id);
   bool CreateMasterOtherInfoDetails(List<C10001_MasterOtherInfoDetailsEntity> lstMasterOtherInfoDetailsEntity);
    }
}
