/*
 * Declares the contract for C10001_Comments_DetailsEntity records. It covers lookup by Id, listing
 * by TransId or in full, creation singly or as a List, and an update and a delete.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface  ICommentsDetailsServices
    {
     C10001_Comments_DetailsEntity GetCommentDetailById(string Id);
   IEnumerable<C10001_Comments_DetailsEntity> GetCommentDetails(string TransId);
   IEnumerable<C10001_Comments_DetailsEntity> GetAllCommentDetails();
   string CreateCommentsDetail(C10001_Comments_DetailsEntity commentsDetailsEntity);
   bool UpdateCommentDetails(string CompanyId, C10001_Comments_DetailsEntity commentsDetailsEntity);
   /// <summary>
   /// This delete is named DeleteComponentDetails, and callers must use that name as it stands.
   /// </summary>
   bool DeleteComponentDetails(string Id);
   bool CreateCommentsDetail(List<C10001_Comments_DetailsEntity> lstcommentsDetailsEntity);
    }
}
