/*
 * Carries a set of values as auto-properties with no logic or validation.
 */
using System;

namespace Entities
{
    public class C13001_LockerAllotmentDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime LockerOpenDate { get; set; }
        public int MemberNo { get; set; }
        /// <summary>
        /// MemberNo, MemberName, AccountNo, LockerType and LockerNo are all int, while OldAccountno
        /// is a string.
        /// </summary>
        public int MemberName { get; set; }
        public int AccountNo { get; set; }
        public int LockerType { get; set; }
        public int LockerNo { get; set; }
        public decimal RentPerDay { get; set; }
        public DateTime DueDate { get; set; }
        public string KeyNo1 { get; set; }
        public string KeyNo2 { get; set; }
        public DateTime LastCalDate { get; set; }
        /// <summary>
        /// PendingAmount is stored, not computed from RentPerDay or the dates.
        /// </summary>
        public decimal PendingAmount { get; set; }
        public string OldAccountno { get; set; }
    }
}
