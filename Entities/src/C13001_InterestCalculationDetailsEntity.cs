/*
 * Plain data class for one account's row in an interest run. Every amount and day field is
 * nullable, so an unused slot holds null rather than zero.
 */
using System;

namespace Entities
{
    /// <summary>
    /// Interest run row per account: twelve amounts with their day counts, the interest and its posting accounts.
    /// </summary>
    public class C13001_InterestCalculationDetailsEntity
    {
        /// <summary>
        /// TransId ties each row to its run; AccountType and AccountNo identify the account.
        /// </summary>
        public string TransId { get; set; }
        public string AccountType { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public decimal? ROI { get; set; }
        /// <summary>
        /// Amount1 to Amount12 pair by number with D1 to D12; nothing here enforces that both
        /// members of a pair are set.
        /// </summary>
        public decimal? Amount1 { get; set; }
        public decimal? Amount2 { get; set; }
        public decimal? Amount3 { get; set; }
        public decimal? Amount4 { get; set; }
        public decimal? Amount5 { get; set; }
        public decimal? Amount6 { get; set; }
        public decimal? Amount7 { get; set; }
        public decimal? Amount8 { get; set; }
        public decimal? Amount9 { get; set; }
        public decimal? Amount10 { get; set; }
        public decimal? Amount11 { get; set; }
        public decimal? Amount12 { get; set; }
        /// <summary>
        /// The D fields are decimals, not integers, so fractional values are accepted.
        /// </summary>
        public decimal? D1 { get; set; }
        public decimal? D2 { get; set; }
        public decimal? D3 { get; set; }
        public decimal? D4 { get; set; }
        public decimal? D5 { get; set; }
        public decimal? D6 { get; set; }
        public decimal? D7 { get; set; }
        public decimal? D8 { get; set; }
        public decimal? D9 { get; set; }
        public decimal? D10 { get; set; }
        public decimal? D11 { get; set; }
        public decimal? D12 { get; set; }
        public decimal? Interest { get; set; }
        public decimal? AddInterest { get; set; }
        /// <summary>
        /// RoundOffAmount is a string, unlike the decimal interest fields around it, so it is not
        /// converted or checked here.
        /// </summary>
        public string RoundOffAmount { get; set; }
        public decimal? NetInterest { get; set; }
        /// <summary>
        /// Account and ContraAccount are the two posting accounts for NetInterest; ToAccountNo is
        /// stored beside them unchecked.
        /// </summary>
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public string ToAccountNo { get; set; }
        public DateTime? LICDate { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// BodySerialNo is a nullable int, so a row may have no serial number.
        /// </summary>
        public int? BodySerialNo { get; set; }
    }
}
