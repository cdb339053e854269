/*
 * Declares listing by Menuid or in full, single creation, and a parameterless delete for
 * C10001_MenuRenameDetailsEntity records.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface IMenuRenameDetailsServices
    {
   IEnumerable<C10001_MenuRenameDetailsEntity> GetMenuRenameDetails(string Menuid);
   IEnumerable<C10001_MenuRenameDetailsEntity> GetAllMenuRenameDetails();
   string CreateMenuRenameDetails(C10001_MenuRenameDetailsEntity MenuRenameDetailsEntity);
   /// <summary>
   /// Takes no key, so its signature gives no way to pick which records it affects.
   /// </summary>
   bool DeleteMenuRenameDetails();
    }
}
