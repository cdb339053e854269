/*
 * History row for a change to a master, with Id, CompanyId, MasterType, MasterId, the acting
 * UserId, ModifiedDate and a Type string; ModifiedDate cannot be null.
 */
using System;

namespace Entities
{
    public class C10001_MasterHistoryDetailsEntity
    {
        public long Id { get; set; }
        public string CompanyId { get; set; }
        public string MasterType { get; set; }
        public string UserId { get; set; }
        public string MasterId { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Type { get; set; }
    }
}
