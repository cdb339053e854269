/*
 * Declares the contract for C10001_GeneralInfoDetailsEntity records. They are looked up by Id,
 * listed by TransType and UserId together or in full, created singly or as a List, updated in two
 * ways and deleted by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public  interface IGeneralInfoDetailServices
    {
     C10001_GeneralInfoDetailsEntity GetGeneralInfoDetailById(string Id);
   IEnumerable<C10001_GeneralInfoDetailsEntity> GetGeneralInfoDetails(string TransType, string UserId);
   IEnumerable<C10001_GeneralInfoDetailsEntity> GetAllGeneralInfoDetails();
   string CreateGeneralInfoDetail(C10001_GeneralInfoDetailsEntity generalInfoDetailsEntity);
   bool UpdateGeneralInfoDetails(string TransId, C10001_GeneralInfoDetailsEntity generalInfoDetailsEntity);
   bool DeleteGeneralInfoDetails(string Id);
   /// <summary>
   /// Overloads the entity update by taking an Executive string in place of the entity; both forms
   /// take TransId first.
   /// </summary>
   bool UpdateGeneralInfoDetails(string TransId, string Executive);
   bool CreateGeneralInfoDetail(List<C10001_GeneralInfoDetailsEntity> lstgeneralInfoDetailsEntity);
    }
}
