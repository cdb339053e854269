/*
 * Declares the contract for C10001_AssignHSNCodeEntity records. It offers reads by Id, by MasterId
 * or by MasterType, a full listing, and create, update and delete operations.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IAssignHSNCodeService
    {





      C10001_AssignHSNCodeEntity GetAssignHSNCodeDetailsById(string Id);
  IEnumerable<C10001_AssignHSNCodeEntity> GetAssignHSNCodeDetails(string MasterId);
  IEnumerable<C10001_AssignHSNCodeEntity> GetAssignHSNCodeDetailsByMasterType(string MasterType);
  IEnumerable<C10001_AssignHSNCodeEntity> GetAllAssignHSNCodeDetails();
   /// <summary>
   /// The single-entity create returns a string while the List overload returns bool, so callers
   /// cannot treat the two results alike.
   /// </summary>
   string CreateAssignHSNCodeDetails(C10001_AssignHSNCodeEntity AssignHSNCodeDetailsEntity);
   bool UpdateAssignHSNCodeDetails(string MasterId, C10001_AssignHSNCodeEntity AssignHSNCodeDetailsEntity);
   /// <summary>
   /// Deletes by MasterId alone; no Id-based or List-based delete is declared.
   /// </summary>
   bool DeleteAssignHSNCodeDetails(string MasterId);
   bool CreateAssignHSNCodeDetails(List<C10001_AssignHSNCodeEntity> lstAssignHSNCodeDetailsEntity);
    }
}
