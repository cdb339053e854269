/*
 * Records an active-status string for a user id, with a nullable WEF date and a long Id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class USerAssignActiveStatusDetail
    {
        public long Id { get; set; }
        public string UserId { get; set; }
        public string ActiveStatus { get; set; }
        public Nullable<System.DateTime> WEF { get; set; }
    }
}
