/*
 * Holds a record keyed by an int MasterName, with nullable Designation, JoinDate, ReliveDate and
 * Type fields and a string MemberNo.
 */
using System;

namespace Entities
{
    public class C13001_DirectorDetailsEntity
    {
        public int MasterName { get; set; }
        public int? Designation { get; set; }
        public DateTime? JoinDate { get; set; }
        public DateTime? ReliveDate { get; set; }
        public int? Type { get; set; }
        public string MemberNo { get; set; }
    }
}
