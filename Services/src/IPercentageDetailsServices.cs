/*
 * Declares the contract for C10001_PercentageDetailsEntities records. They are found by Id, listed
 * by MasterId under two names or in full, created singly or as a List, updated with a CompanyId
 * and deleted by MasterID.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
  public interface IPercentageDetailsServices
  {
     C10001_PercentageDetailsEntities GetPercentageDetailsById(string Id);
   /// <summary>
   /// The MasterId listing is named GetOPercentageDetails, with an extra O, and must be called as
   /// spelled.
   /// </summary>
   IEnumerable<C10001_PercentageDetailsEntities> GetOPercentageDetails(string MasterId);
   /// <summary>
   /// Also takes a single string named MasterId, so only the member name separates it from
   /// GetOPercentageDetails.
   /// </summary>
   IEnumerable<C10001_PercentageDetailsEntities> GetPercentageDetailsByMasterType(string MasterId);
   IEnumerable<C10001_PercentageDetailsEntities> GetAllPercentageDetails();
   string CreatePercentageDetails(C10001_PercentageDetailsEntities PercentageDetailsEntity);
   bool UpdatePercentageDetails(string CompanyId, C10001_PercentageDetailsEntities PercentageDetailsEntity);
   bool DeletePercentageDetails(string MasterID);
   bool CreatePercentageDetails(List<C10001_PercentageDetailsEntities> lstPercentageDetailsEntity);

   }
}
