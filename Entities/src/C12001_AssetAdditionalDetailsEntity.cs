/*
 * Holds extra attributes for a transaction row found by TransId and RowId: IMEI, Brand, Colour,
 * Sizes, BillType and PaymentType, all strings.
 */
namespace Entities
{
    public class C12001_AssetAdditionalDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string IMEI { get; set; }
        public string Brand { get; set; }
        public string Colour { get; set; }
        public string Sizes { get; set; }
        /// <summary>
        /// BodySerialNo is nullable here, unlike the int BodySerialNo of several other row
        /// entities.
        /// </summary>
        public int? BodySerialNo { get; set; }
        public string BillType { get; set; }
        public string PaymentType { get; set; }
    }
}
