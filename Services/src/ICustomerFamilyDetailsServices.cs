/*
 * Declares the contract for C10001_CustomerFamilyDetailsEntity records. They are looked up by Id,
 * listed by MasterName or in full, created singly or as a List, updated with a CompanyId and
 * deleted by Mastername.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public interface ICustomerFamilyDetailsServices
    {
     C10001_CustomerFamilyDetailsEntity GetCustomerFamilyDetailById(string Id);
   IEnumerable<C10001_CustomerFamilyDetailsEntity> GetCustomerFamilyDetails(string MasterName);
   IEnumerable<C10001_CustomerFamilyDetailsEntity> GetAllCustomerFamilyDetails();
   string CreateCustomerFamilyDetail(C10001_CustomerFamilyDetailsEntity CustomerFamilyDetailsEntity);
   bool UpdateCustomerFamilyDetails(string CompanyId, C10001_CustomerFamilyDetailsEntity CustomerFamilyDetailsEntity);
   /// <summary>
   /// The parameter is spelled Mastername, which callers using named arguments must match exactly.
   /// </summary>
   bool DeleteCustomerFamilyDetails(string Mastername);
   bool CreateCustomerFamilyDetail(List<C10001_CustomerFamilyDetailsEntity> lstCustomerFamilyDetailsEntity);
    }
}
