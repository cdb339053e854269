/*
 * Holds seven settable values with no logic; Tenure is an int and AdvanceAmount a decimal, both
 * zero when unset.
 */
namespace Entities
{
    public class C13001_LeaseOutDetailsEntity
    {
        public string TransId { get; set; }
        public string Customer { get; set; }
        public string LeaseType { get; set; }
        public string RentType { get; set; }
        public string AssetCateory { get; set; }
        public int Tenure { get; set; }
        public decimal AdvanceAmount { get; set; }
    }
}
