/*
 * Segment values for a transaction row: division, department, project, profit center and cost
 * center strings, with an int ID and a string BodySerialNo.
 */
namespace DataModel
{
    public class C10001_SegmentsDetails
    {
        public int ID { get; set; }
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
