/*
 * Plain data class for one family member of a customer; Age and DateOfBirth are both optional and
 * are not kept in step with each other.
 */
using System;

namespace Entities
{
    /// <summary>
    /// A family member of a customer master.
    /// </summary>
    public class C10001_CustomerFamilyDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Name { get; set; }
        public string Relation { get; set; }
        public int? Age { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
    }
}
