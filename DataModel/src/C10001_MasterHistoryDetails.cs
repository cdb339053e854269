/*
 * History entry for a master change, with company, master type and id, user, and a non-nullable
 * ModifiedDate that defaults to DateTime.MinValue.
 */
using System;

namespace DataModel
{
    public class C10001_MasterHistoryDetails
    {
        public long Id { get; set; }
        public string CompanyId { get; set; }
        public string MasterType { get; set; }
        public string UserId { get; set; }
        public string MasterId { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public string Type { get; set; }
    }
}
