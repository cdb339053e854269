/*
 * History entry for an account number, holding old and new member number and member strings, the
 * user id and a nullable update date.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UpdateMemberNoHistory
    {
        public long Id { get; set; }
        public string OldMemberno { get; set; }
        public string OldMember { get; set; }
        public string UserId { get; set; }
        public string Accountno { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string NewMemberno { get; set; }
        public string NewMember { get; set; }
    }
}
