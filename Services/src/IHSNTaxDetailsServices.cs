/*
 * Declares the contract for C10001_HSNTaxDetailsEntities records. They are found by Id, listed by
 * MasterId or in full, created or deleted singly or as a List, and updated with a CompanyId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface IHSNTaxDetailsServices
    {
     C10001_HSNTaxDetailsEntities GetHSNTaxDetailsById(string Id);
   IEnumerable<C10001_HSNTaxDetailsEntities> GetHSNTaxDetails(string MasterId);
   /// <summary>
   /// The full listing is named GetTHSNTaxDetails, with an extra T, and must be called by that
   /// name.
   /// </summary>
   IEnumerable<C10001_HSNTaxDetailsEntities> GetTHSNTaxDetails();
   string CreateHSNTaxDetails(C10001_HSNTaxDetailsEntities HSNTaxDetailsEntity);
   bool UpdateHSNTaxDetails(string CompanyId, C10001_HSNTaxDetailsEntities HSNTaxDetailsEntity);
   bool DeleteHSNTaxDetails(string MasterId);
   bool DeleteHSNTaxDetails(List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetailsEntity);
   bool CreateHSNTaxDetails(List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetailsEntity);
    }
}
