/*
 * One adjustment row on a loan transaction: account, member, amount, already-adjusted and adjusted
 * amounts, and an executive.
 */
using Entities;

namespace DataModel
{
   public class C13001_LoanOtherDetails
    {
      
        public long Id { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Named BodySerialNumber here, unlike BodySerialNo in the sibling classes.
        /// </summary>
        public int? BodySerialNumber { get; set; }
        public string Account { get; set; }
        public string MemberNumber { get; set; }
        public decimal? Amount { get; set; }
        public decimal? AlreadyAdjusted { get; set; }
        public decimal? AdjustedAmount { get; set; }
        public string Executive { get; set; }
        public string  RowId { get; set; }
    }
}
