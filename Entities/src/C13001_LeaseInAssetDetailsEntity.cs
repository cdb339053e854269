/*
 * Holds a set of values with no logic.
 */
namespace Entities
{
    public class C13001_LeaseInAssetDetailsEntity
    {
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public int NoOfDays { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// Gross is stored, not computed from NoOfDays, Quantity or Rate.
        /// </summary>
        public decimal Gross { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
