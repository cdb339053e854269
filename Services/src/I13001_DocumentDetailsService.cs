/*
 * Declares the operations on document detail records: lookup by id, listing filtered by a
 * transaction type string, full listing, single and list creates, and update and delete keyed by a
 * transaction id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DocumentDetailsService
    {
        C13001_DocumentDetailsEntity GetDocumentDetailsById(string Id);


        IEnumerable<C13001_DocumentDetailsEntity> GetDocumentDetails(string TransType);

        IEnumerable<C13001_DocumentDetailsEntity> GetAllDocumentDetails();

        string CreateDocumentDetails(C13001_DocumentDetailsEntity DocumentDetailsEntity);

        /// <summary>
        /// Here the update key is named TransId, where several sibling services name it CompanyId.
        /// </summary>
        bool UpdateDocumentDetails(string TransId, C13001_DocumentDetailsEntity DocumentDetailsEntity);

        bool DeleteDocumentDetails(string TransId);

        bool CreateDocumentDetails(List<C13001_DocumentDetailsEntity> lstDocumentDetailsEntity);


    }
}
