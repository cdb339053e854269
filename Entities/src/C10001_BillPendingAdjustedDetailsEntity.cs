/*
 * Pairs TransId and RowId with TTransId and TRowId and a decimal AdjustedAmount; no rule tying
 * these together is enforced here.
 */
namespace Entities
{
    public class C10001_BillPendingAdjustedDetailsEntity
    {
        public string TransId
        { get; set; }

        public string RowId
        { get; set; }

        public string TRowId
        { get; set; }

        public string TTransId
        { get; set; }

        public decimal AdjustedAmount
        { get; set; }
    }
}
