/*
 * Maps a BarCode to a product, held as int Product and UOM fields, with Rate, MRP and a byte
 * FormatType, per company and transaction row.
 */
namespace Entities
{
    public class C12001_ProductBarCodeDetailsEntity
    {
        public string BarCode { get; set; }
        public int Product { get; set; }
        public int UOM { get; set; }
        public decimal Rate { get; set; }
        public decimal MRP { get; set; }
        public byte FormatType { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string CompanyId { get; set; }
    }
}
