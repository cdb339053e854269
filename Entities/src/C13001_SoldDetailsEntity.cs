namespace Entities
{
    /// <summary>
    /// Buyer of a sold item (name, address, mobile) for a transaction.
    /// </summary>
    public class C13001_SoldDetailsEntity
    {
        public string TransId { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string MobileNo { get; set; }
        public string Comment { get; set; }
    }
}
