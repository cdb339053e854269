/*
 * Holds one account's interest calculation row: a rate, twelve numbered amount slots, twelve
 * numbered D slots, interest totals and posting accounts. The class only stores these values;
 * nothing here fills the slots or sums them into Interest or NetInterest. Rows are placed by
 * TransId, RowId and BodySerialNo.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_InterestCalculationDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AccountType { get; set; }
        public string AccountNo { get; set; }
        public decimal? ROI { get; set; }
        /// <summary>
        /// Amount1 to Amount12 are separate nullable properties, not an array, so code walking them
        /// must name each one.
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
        /// D1 to D12 are likewise twelve separate nullable decimals.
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
        /// RoundOffAmount is a string even though the neighbouring figures are decimals.
        /// </summary>
        public string RoundOffAmount { get; set; }
        public decimal? NetInterest { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public string ToAccountNo { get; set; }
        public DateTime? LICDate { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }

        public string Customer { get; set; }
    }
}
