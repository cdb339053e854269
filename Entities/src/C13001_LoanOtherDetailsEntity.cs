/*
 * Holds a set of values with no logic.
 */
namespace Entities
{
    public class C13001_LoanOtherDetailsEntity
    {
        public string TransId { get; set; }
        public int BodySerialNumber { get; set; }
        public string Account { get; set; }
        public string MemberNumber { get; set; }
        public decimal Amount { get; set; }
        public decimal AlreadyAdjusted { get; set; }
        /// <summary>
        /// AdjustedAmount and AlreadyAdjusted are stored as given; nothing here checks them against
        /// Amount.
        /// </summary>
        public decimal AdjustedAmount { get; set; }
        public string Executive { get; set; }
        public string RowId { get; set; }
    }
}
