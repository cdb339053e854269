/*
 * Declares the contract for update comment rows, read by id or by trans type and user id, created
 * singly or as a list, updated by transaction id, and deleted by id.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IUpdateCommentService
    {

        C10001_UpdateCommentEntity GetUpdateCommentsBYId(string Id);
        IEnumerable<C10001_UpdateCommentEntity> GetUpdateCommentsDetails(string TransType, string UserId);
        IEnumerable<C10001_UpdateCommentEntity> GetAllupdateComments();
        string CreateUpdateComments(C10001_UpdateCommentEntity UpdateCommentEntity);
        /// <summary>
        /// The update is keyed by a transaction id string rather than by a company id.
        /// </summary>
        bool UpdateCommentsupdate(string TransId, C10001_UpdateCommentEntity UpdateCommentEntity);
        bool DeleteUpdateComments(string Id);
        bool CreateUpdateComments(List<C10001_UpdateCommentEntity> lstUpdateCommentEntity);
    }
}
