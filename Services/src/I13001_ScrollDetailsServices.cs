/*
 * Declares reads, creation and deletion for C13001_ScrollDetailsEntity records, plus lookups that
 * return a nullable int instead of entities.
 */
using System.Collections.Generic;
using System;
using Entities;

namespace Services
{
    public interface I13001_ScrollDetailsServices
    {
        IEnumerable<C13001_ScrollDetailsEntity> GetScrollDetails(string MasterId);

        /// <summary>
        /// The int? return can carry no value, so callers need to check HasValue before reading it.
        /// </summary>
        int? GettingScrollDetails(string transId);

        int? GettingScrollDetails(string transId, string BodyName);
        IEnumerable<C13001_ScrollDetailsEntity> GetAllScrollDetails();
        string CreateScrollDetails(C13001_ScrollDetailsEntity ScrollDetailsEntity);
        bool DeleteTScrollDetails(string MasterId);

        /// <summary>
        /// Shares its name with the MasterId lookup, but the added DateTime makes this overload
        /// return int? rather than a sequence.
        /// </summary>
        int? GetScrollDetails(string USerId, DateTime dtdate);
        bool CreateScrollDetails(List<C13001_ScrollDetailsEntity> lstScrollDetailsEntity);
    }
}
