/*
 * Declares listing by TransId or in full, creation singly or as a List, and deletion by TransId
 * for C10001_DailyCollectionDetailsEntity records. No lookup by Id and no update are declared.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;



namespace Services
{
    public   interface  IDailyCollectionDetailServices
    {




   IEnumerable<C10001_DailyCollectionDetailsEntity> GetDailyCollectionDetails(string TransId);
 
   IEnumerable<C10001_DailyCollectionDetailsEntity> GetAllDailyCollectionDetails();
   string CreateDailyCollectionDetails(C10001_DailyCollectionDetailsEntity DailyCollectionDetailsEntity);
   bool DeleteDailyCollectionDetails(string TransId);
   /// <summary>
   /// Returns bool, while the single create returns a string.
   /// </summary>
   bool CreateDailyCollectionDetails(List<C10001_DailyCollectionDetailsEntity> lstDailyCollectionDetailsEntity);
    }
}
