/*
 * Declares the contract for C10001_AssignAUOMEntity records. They are looked up by Id or by
 * MasterId, created singly or as a List, and updated or deleted by MasterId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IAssignAUOMServiceDetails
    {
     C10001_AssignAUOMEntity GetAssignAUOMDetailsById(string Id);
   IEnumerable<C10001_AssignAUOMEntity> GetAssignAUOMDetails(string MasterId);
   IEnumerable<C10001_AssignAUOMEntity> GetAllAssignAUOMDetails();
   string CreateAssignAUOMDetails(C10001_AssignAUOMEntity AssignHSNCodeDetailsEntity);
   bool UpdateAssignAUOMDetails(string MasterId, C10001_AssignAUOMEntity AssignHSNCodeDetailsEntity);
   bool DeleteAssignAUOMDetails(string MasterId);
   bool CreateAssignAUOMDetails(List<C10001_AssignAUOMEntity> lstAssignHSNCodeDetailsEntity);
   /// <summary>
   /// Takes two strings, MasterId and Executive, and no entity. Because C# is case-sensitive,
   /// callers must use this lower-case initial exactly.
   /// </summary>
   bool updateAssignAUOMWithAccount(string MasterId, string Executive);
    }
}
