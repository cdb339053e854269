/*
 * Links a TransId to a supplier account and a decimal Amount.
 */
namespace Entities
{
    public class C13001_SupplierHireDetailsEntity
    {
        public string TransId
        { get; set; }

        public decimal Amount
        { get; set; }

        public string SupplierAccount
        { get; set; }
    }
}
