/*
 * Declares reads, creation, update and deletion for C13001_ScrollAdjustDetailsEntity records,
 * including a lookup by a ScrollNo string and a date; System is imported for DateTime.
 */
using System.Collections.Generic;
using System;
using Entities;

namespace Services
{
    public interface I13001_ScrollAdjustDetailsServices
    {
        /// <summary>
        /// Returns a sequence, not a single entity, although it takes one key like the other
        /// lookups.
        /// </summary>
        IEnumerable<C13001_ScrollAdjustDetailsEntity> GetSScrollAdjustDetailsById(string TTransId);
        IEnumerable<C13001_ScrollAdjustDetailsEntity> GetScrollAdjustDetails(string TransId);
        IEnumerable<C13001_ScrollAdjustDetailsEntity> GetAllScrollAdjustDetails();
        string CreateScrollAdjustDetails(C13001_ScrollAdjustDetailsEntity ScrollAdjustDetailsEntity);
        bool updateScrollAdjustDetails(string CompanyId, C13001_ScrollAdjustDetailsEntity ScrollAdjustDetailsentity);
        bool DeleteScrollAdjustDetails(string TransId);

        /// <summary>
        /// Overloads GetScrollAdjustDetails: a call with one string binds to the TransId version,
        /// while a call that adds a DateTime binds here.
        /// </summary>
        IEnumerable<C13001_ScrollAdjustDetailsEntity> GetScrollAdjustDetails(string ScrollNo, DateTime dtdate);

        bool CreateScrollAdjustDetails(List<C13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetailsEntity);
    }
}
