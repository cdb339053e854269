/*
 * Declares the contract for C10001_GridFixSizeDetailsEntity records. They are listed by transType
 * or in full, created singly or as a List, and updated or deleted by a column name, transaction
 * name and grid name.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public interface IGridFixSizeDetailServices
    {
     C10001_GridFixSizeDetailsEntity GetGridFixSizeDetailById(string Id);
   IEnumerable<C10001_GridFixSizeDetailsEntity> GetGridFixSizeDetails(string transType);
   IEnumerable<C10001_GridFixSizeDetailsEntity> GetAllGridFixSizeDetails();
   string CreateGridFixSizeDetail(C10001_GridFixSizeDetailsEntity GridFixSizeDetailsEntity);
   bool DeleteGridFixSizeDetails(string columnName , string transName ,string gridName);
   /// <summary>
   /// Takes only the same three names as the delete, so its signature carries no new values.
   /// </summary>
   bool UpdateGridFixSizeDetails(string columnName, string transName ,string gridName);

   bool CreateGridFixSizeDetail(List<C10001_GridFixSizeDetailsEntity> lstGridFixSizeDetailsEntity);
    }
}
