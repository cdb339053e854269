/*
 * Declares the contract for C10001_ExchangeRateDetailsEntity records. It covers lookup by Id,
 * listing by MasterId or in full, and create, update and delete. Update and delete are keyed by
 * MasterId, and create and delete have List overloads.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IExchangeRateDetailsServices
    {
     C10001_ExchangeRateDetailsEntity GetExchangeRateDetailsById(string Id);
   IEnumerable<C10001_ExchangeRateDetailsEntity> GetExchangeRateDetails(string MasterId);
   IEnumerable<C10001_ExchangeRateDetailsEntity> GetAllExchangeRateDetails();
   string CreateExchangeRateDetails(C10001_ExchangeRateDetailsEntity ExchangeRateDetailsEntity);
   /// <summary>
   /// Takes a MasterId with the entity, where several sibling interfaces take a CompanyId.
   /// </summary>
   bool UpdateExchangeRateDetails(string MasterId, C10001_ExchangeRateDetailsEntity ExchangeRateDetailsEntity);
   bool DeleteExchangeRateDetails(string MasterId);
   bool CreateExchangeRateDetails(List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetailsEntity);
   bool DeleteExchangeRateDetails(List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetailsEntity);
    }
}
