
/*
 * Holds one body row of a finance note as settable properties; Amount, Tax and Net are strings,
 * not numeric types.
 */
namespace Entities
{
    public class C10001_FinanceNoteDetailsEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string Net { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
