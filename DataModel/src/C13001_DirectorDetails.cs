/*
 * Director assignment with join and relieve dates and a type; MasterName is a non-nullable int,
 * while Designation and Type may be null.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DirectorDetails
    {
        public int MasterName { get; set; }

        public int? Designation { get; set; }

        public DateTime? JoinDate { get; set; }

        public DateTime? ReliveDate { get; set; }

        public int? Type { get; set; }
        public string MemberNo { get; set; }
    }
}
