/*
 * Notice row for one loan account and customer, carrying start, interest, payment, due and auction
 * dates, an age in days and several balances and amounts.
 */
using System;

namespace Entities
{
    public class C13001_NoticeDetailsEntity
    {
        public string TransId
        { get; set; }

        public string AccountNo
        { get; set; }

        public string LoanType
        { get; set; }

        public string Customer
        { get; set; }

        /// <summary>
        /// Every date and amount here is nullable, so a missing value stays null instead of
        /// becoming DateTime.MinValue or zero.
        /// </summary>
        public DateTime? StartDate
        { get; set; }

        public DateTime? LastIntrestDate
        { get; set; }

        public DateTime? LastPaidDate
        { get; set; }

        /// <summary>
        /// AgeDays is a stored value and is not computed from StartDate, DueDate or any other date
        /// in this class.
        /// </summary>
        public int? AgeDays
        { get; set; }

        public DateTime? DueDate
        { get; set; }

        public DateTime? AuctionDate
        { get; set; }

        public decimal? ClosingBalance
        { get; set; }

        public decimal? InterestAmount
        { get; set; }

        public decimal? LoanAmount
        { get; set; }

        public decimal? Balance
        { get; set; }

        public string RowId
        { get; set; }

        public int? BodySerialNo
        { get; set; }
    }
}
