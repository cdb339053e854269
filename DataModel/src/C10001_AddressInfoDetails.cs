/*
 * Plain property bag for one address of a master record, with no checks on any value. Every field
 * is a string, PIN and phone numbers included, so formats aren't enforced here.
 */
namespace DataModel
{
    /// <summary>
    /// An address of a master record, keyed by MasterName and MasterType.
    /// </summary>
    public class C10001_AddressInfoDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Salutation { get; set; }
        public string RelationType { get; set; }
        public string RelationName { get; set; }
        /// <summary>
        /// Address1 to Address4 are free lines; no order or content is required between them.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string PIN { get; set; }
        public string ContactPerson { get; set; }
        public string Telephone { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Email { get; set; }
        public string AddressType { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// RowId and CompanyId are strings and are neither generated nor checked here.
        /// </summary>
        public string RowId { get; set; }
    }
}
