namespace Entities
{
    /// <summary>
    /// Address of a master; the five fields at the end are read by the screens that look addresses up
    /// by owner or account.
    /// </summary>
    public class C10001_AddressInfoDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Salutation { get; set; }
        public string RelationType { get; set; }
        public string RelationName { get; set; }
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
        public string RowId { get; set; }
        // Fields, not properties: ToDataTable sends only the properties above, in the column order
        // of the address table type.
        public string MemberCode;
        public string OwnerId;
        public string CategoryType;
        public string AccountType;
        public string AccountOrDocNumber;
    }
}
