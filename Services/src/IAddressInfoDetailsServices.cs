/*
 * Declares the contract for C10001_AddressInfoDetailsEntity records. They can be looked up by Id,
 * listed by MasterName or in full, and created, updated or deleted. Create and delete each have
 * both a single-item form and a List form.
 */
using System.Collections.Generic;
using System.Data.Entity;
using Entities;
using AutoMapper;
using System.Transactions;


namespace Services
{
    public interface IAddressInfoDetailsServices
    {
     C10001_AddressInfoDetailsEntity GetAddressInfoDetailsById(string Id);
   IEnumerable<C10001_AddressInfoDetailsEntity> GetAddressInfoDetails(string MasterName);
   IEnumerable<C10001_AddressInfoDetailsEntity> GetAllAddressInfoDetails();
   string CreateAddressInfoDetails(C10001_AddressInfoDetailsEntity AddressInfoDetailsEntity);
   /// <summary>
   /// Takes a CompanyId string alongside the entity, rather than only the entity.
   /// </summary>
   bool UpdateAddressInfoDetails(string CompanyId, C10001_AddressInfoDetailsEntity AddressInfoDetailsEntity);
   bool DeleteAddressInfoDetails(string Id);
   /// <summary>
   /// The List overloads of delete and create return bool, while the single create returns a
   /// string.
   /// </summary>
   bool DeleteAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetailsEntity);
   bool CreateAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetailsEntity);
    }
}
