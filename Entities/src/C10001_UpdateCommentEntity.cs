/*
 * Holds a Comment on a transaction, given by TransId and TransType, with a nullable ModifiedDate
 * and a long Id.
 */
using System;

namespace Entities
{
    public class C10001_UpdateCommentEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string Comment { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string TransType { get; set; }
    }
}
