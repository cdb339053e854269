/*
 * One family member of a customer master, with name, relation, company and row ids.
 */
using System;

namespace DataModel
{
   public class C10001_CustomerFamilyDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Name { get; set; }
        public string Relation { get; set; }
        /// <summary>
        /// Age is stored apart from DateOfBirth, and nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public Nullable<int> Age { get; set; }
        public Nullable<DateTime> DateOfBirth { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
    }
}
