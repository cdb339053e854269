/*
 * Holds one series entry for an asset within a transaction: AssetName, SeriesName and AssetId,
 * with nullable int RIndex and SNO.
 */
namespace Entities
{
    public class C12001_AssetSeriesDetailsEntity
    {
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public string SeriesName { get; set; }
        public string RowId { get; set; }
        public int? RIndex { get; set; }
        public int? SNO { get; set; }
        public string AssetId { get; set; }
    }
}
