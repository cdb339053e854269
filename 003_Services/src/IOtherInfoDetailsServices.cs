using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    /// <summary>
    /// Contract for other-info rows keyed by TransId.
    /// </summary>
    public  interface  IOtherInfoDetailsServices
    {
   /// <summary>
   /// This read takes TransId, although its name says ById.
   /// </summary>
   C10001_OtherInfoDetailsEntity GetOtherInfoDetailsById(string TransId);
  
   /// <summary>
   /// Takes no argument and returns all rows.
   /// </summary>
   IEnumerable<C10001_OtherInfoDetailsEntity> GetOtherInfoDetails();
   string CreateOtherInfoDetails(C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity);
   bool UpdateOtherInfoDetails(string TransId, C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity);
   bool DeleteOtherInfoDetails(string TransId);
   bool CreateOtherInfoDetails(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity);
   /// <summary>
   /// Batch delete by entity list, alongside the delete by TransId.
   /// </summary>
   bool DeleteOtherInfoDetails(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity);
    }
}
