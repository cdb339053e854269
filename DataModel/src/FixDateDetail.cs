/*
 * Holds a nullable date and a nullable status flag for a user id and role id pair.
 */
using System;
using Entities;

namespace DataModel
{  
    public partial class FixDateDetail
    {
        public string UserId { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<bool> Status { get; set; }
        public string RoleId { get; set; }
    }
}
