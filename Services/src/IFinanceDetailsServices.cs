/*
 * Declares listing, creation and deletion of C10001_FinanaceDetailsEntities records. The listing
 * is overloaded on whether a TransId is passed.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IFinanceDetailsServices
    {
   IEnumerable<C10001_FinanaceDetailsEntities> GetFinanceDetails(string TransId);
    /// <summary>
    /// Leaving out the TransId selects this parameterless overload of GetFinanceDetails.
    /// </summary>
    IEnumerable<C10001_FinanaceDetailsEntities> GetFinanceDetails();
   string CreateFinanceDetails(C10001_FinanaceDetailsEntities FinanceDetailsEntity);
   bool DeleteFinanceDetails(string TransId);

      bool CreateFinanceDetails(List<C10001_FinanaceDetailsEntities> lstFinanceDetailsEntity);
    }
}
