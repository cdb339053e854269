/*
 * Declares listing by TransId or in full, single and List creation, and deletion by TransId for
 * C10001_PLTransferDetailsEntity records.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface IPLTransferDetailsServices
    {





   IEnumerable<C10001_PLTransferDetailsEntity> GetPLTransferDetails(string TransId);
 
   IEnumerable<C10001_PLTransferDetailsEntity> GetAllPLTransferDetails();
   string CreatePLTransferDetails(C10001_PLTransferDetailsEntity PLTransferDetailsEntity);
   bool DeletePLTransferDetails(string TransId);
   /// <summary>
   /// The List form has its own name, CreatePLTransferDetailsList, instead of overloading
   /// CreatePLTransferDetails.
   /// </summary>
   bool CreatePLTransferDetailsList(List<C10001_PLTransferDetailsEntity> PLTransferDetailsEntity);
    }
}
