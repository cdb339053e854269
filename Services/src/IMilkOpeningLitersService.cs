/*
 * Declares the contract for C10001_MilkOpeningLitersEntity records. They are found by Id, listed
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
    public  interface  IMilkOpeningLitersService
    {
     C10001_MilkOpeningLitersEntity GetMilkOpeningLitersDetailsById(string Id);
   IEnumerable<C10001_MilkOpeningLitersEntity> GetMilkOpeningLitersDetails(string MasterId);
   /// <summary>
   /// Takes one string named MasterId, like GetMilkOpeningLitersDetails above, so only the member
   /// name selects between the two.
   /// </summary>
   IEnumerable<C10001_MilkOpeningLitersEntity> GetMilkOpeningLitersDetailsByMasterType(string MasterId);
   IEnumerable<C10001_MilkOpeningLitersEntity> GetAllMilkOpeningLitersDetails();
   string CreateMilkOpeningLitersDetails(C10001_MilkOpeningLitersEntity PercentageDetailsEntity);
   bool UpdateMilkOpeningLitersDetails(string CompanyId, C10001_MilkOpeningLitersEntity PercentageDetailsEntity);
   bool DeleteMilkOpeningLitersDetails(string MasterID);
   bool CreateMilkOpeningLitersDetails(List<C10001_MilkOpeningLitersEntity> lstPercentageDetailsEntity);
    }
}
