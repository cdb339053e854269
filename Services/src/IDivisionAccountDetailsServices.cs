/*
 * Declares the contract for C10001_DivisionAccountDetailsEntity records. They are found by Id,
 * listed by MasterName or in full, and created, updated or deleted. The List overloads of create
 * and delete return bool.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public interface IDivisionAccountDetailsServices
    {
     C10001_DivisionAccountDetailsEntity GetDivisionAccountDetailsById(string Id);
   IEnumerable<C10001_DivisionAccountDetailsEntity> GetDivisionAccountDetails(string MasterName);
   IEnumerable<C10001_DivisionAccountDetailsEntity> GetAllDivisionAccountDetails();
   string CreateDivisionAccountDetails(C10001_DivisionAccountDetailsEntity DivisionAccountDetailsEntity);
   /// <summary>
   /// Pairs a CompanyId string with the entity.
   /// </summary>
   bool UpdateDivisionAccountDetails(string CompanyId, C10001_DivisionAccountDetailsEntity DivisionAccountDetailsEntity);
   /// <summary>
   /// Takes a Mastername string; passing a List selects the overload below instead.
   /// </summary>
   bool DeleteDivisionAccountDetails(string Mastername);
   bool CreateDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity);
   bool DeleteDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity);
    }
}
