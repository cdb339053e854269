/*
 * Declares listing by MasterId or in full, creation singly or as a List, and deletion by MasterId
 * for C10001_MasterHistoryDetailsEntity records.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public interface IMasterHistoryDetails
    {
   IEnumerable<C10001_MasterHistoryDetailsEntity> GetMasterHistoryDetails(string MasterId);
   IEnumerable<C10001_MasterHistoryDetailsEntity> GetAllMasterHistoryDetails();
   string CreateMasterHistoryDetails(C10001_MasterHistoryDetailsEntity MasterHistoryDetailsEntity);
   bool DeleteMasterHistoryDetails(string MasterId);
   /// <summary>
   /// Returns bool for a List, while the single create returns a string.
   /// </summary>
   bool CreateMasterHistoryDetails(List<C10001_MasterHistoryDetailsEntity> lstMasterHistoryDetailsEntity);
    }
}
