/*
 * Declares the contract for C10001_FinanceNoteDetailsEntity records. They are read by TransId as
 * one entity or a sequence, listed in full, created singly or as a List, updated with a CompanyId
 * and deleted by TransId.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IFinanceNoteDetailsServices
    {
    /// <summary>
    /// Takes a TransId, the same key as the listing below, but returns one entity rather than a
    /// sequence.
    /// </summary>
    C10001_FinanceNoteDetailsEntity GetFinanceNoteDetailsById(string TransId);
   IEnumerable<C10001_FinanceNoteDetailsEntity> GetFinanceNoteDetails(string TransId);
   IEnumerable<C10001_FinanceNoteDetailsEntity> GetAllFinanceNoteDetails();
   string CreateFinanceNoteDetails(C10001_FinanceNoteDetailsEntity FinanceNoteDetailsEntity);
   bool updateFinanceNoteDetails(string CompanyId, C10001_FinanceNoteDetailsEntity financeNoteDetailsentity);
   bool DeleteFinanceNoteDetails(string TransId);
   bool CreateFinanceNoteDetails(List<C10001_FinanceNoteDetailsEntity> lstFinanceNoteDetailsEntity);
    }
}
