/*
 * Audit Status per TransId and UserId; Status is a plain bool and stays false until set.
 */
using System;

namespace Entities
{
    public class C10001_AuditStatusDetailsEntity
    {
        public string TransId { get; set; }
        public Boolean Status { get; set; }
        public string UserId { get; set; }
    }
}
