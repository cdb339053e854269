/*
 * Declares the contract for C10001_AssignMasterDetailsEntity records. It covers listing by
 * MasterId, by MasterType or in full, creating singly or as a List, and two separately named
 * deletes keyed by MasterId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;
namespace Services
{
    public interface IAssignMasterDetailsServices
    {




   IEnumerable<C10001_AssignMasterDetailsEntity> GetAssignMasterDetails(string MasterId);
   IEnumerable<C10001_AssignMasterDetailsEntity> GetAssignMasterDetailsByMasterType(string MasterType);
   IEnumerable<C10001_AssignMasterDetailsEntity> GetAllAssignMasterDetails();
    string CreateAssignMasterDetails(C10001_AssignMasterDetailsEntity AssignMasterEntity);
   bool DeleteAssignMasterDetails(string MasterId);
   /// <summary>
   /// Has the same MasterId parameter as DeleteAssignMasterDetails, so callers choose between the
   /// two by member name, not by overload.
   /// </summary>
   bool DeleteAssignMasterProductDetails(string MasterId);
   bool CreateAssignMasterDetails(List<C10001_AssignMasterDetailsEntity> lstAssignMasterEntity);
    }
}
