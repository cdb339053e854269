/*
 * Adds per-row item attributes to an inventory transaction: IMEI, brand, colour and sizes as text,
 * along with bill type and payment type strings.
 */
namespace Entities
{
    public class C12001_InventoryAdditionalDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string IMEI { get; set; }
        public string Brand { get; set; }
        public string Colour { get; set; }
        public string Sizes { get; set; }
        public int BodySerialNo { get; set; }
        public string BillType { get; set; }
        public string PaymentType { get; set; }
    }
}
