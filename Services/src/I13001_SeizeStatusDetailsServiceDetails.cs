/*
 * Declares reads, creation, update and deletion for C13001_SeizeStatusDetailsEntity records, plus
 * lookups and updates keyed by AccountNo or TransId.
 */
using System.Collections.Generic;
using System;
using Entities;

namespace Services
{
    public interface I13001_SeizeStatusDetailsServiceDetails
    {
        C13001_SeizeStatusDetailsEntity GetSeizeStatusDetailsById(string TransId);
        IEnumerable<C13001_SeizeStatusDetailsEntity> GetSeizeStatusDetails(string TransId);
        IEnumerable<C13001_SeizeStatusDetailsEntity> GetAllSeizeStatusDetails();
        string CreateSeizeStatusDetails(C13001_SeizeStatusDetailsEntity AccountStatusEntity);
        bool updateSeizeStatusDetails(string CompanyId, C13001_SeizeStatusDetailsEntity AccountStatusEntity);
        bool DeleteSeizeStatusDetails(string TransId);

        IEnumerable<C13001_SeizeStatusDetailsEntity> GetSeizeStatusDetailsWithANo(string AccountNo);
        /// <summary>
        /// status and sold are adjacent bools, so swapping them still compiles; passing them as
        /// named arguments keeps the two apart.
        /// </summary>
        bool updateSeizeStatusDetailsWithAccountNo(string AccountNo, string TransId, bool status, bool sold, DateTime Date);
        bool updateSeizeStatusDetailsWithTransId(string TransId);

        /// <summary>
        /// The List overload of CreateSeizeStatusDetails returns bool; the single-entity form
        /// returns string.
        /// </summary>
        bool CreateSeizeStatusDetails(List<C13001_SeizeStatusDetailsEntity> lstAccountStatusEntity);
    }
}
