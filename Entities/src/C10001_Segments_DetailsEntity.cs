/*
 * Holds the five segment codes for one transaction row. BodySerialNo is a string here, unlike the
 * int used by the ledger and payment entities.
 */
namespace Entities
{
    public class C10001_Segments_DetailsEntity
    {
        public string TransId { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
