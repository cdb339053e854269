/*
 * Holds one account's interest calculation row: opening and current balance, the last and current
 * calculation dates, total interest, a round-off amount and net interest. Twelve numbered amount
 * slots and twelve numbered interest slots sit beside these as separate properties rather than a
 * collection, so code that walks them must name each one. Every number and date is nullable, so an
 * unused slot stays null instead of zero.
 */
using System;

namespace Entities
{
    public class C14001_InterestCalculationDetailsEntity
    {
        public string TransId
        { get; set; }

        public string AccountNo
        { get; set; }

        public string Customer
        { get; set; }
        public decimal? OpeningBalance
        { get; set; }

        public decimal? Balance
        { get; set; }

        public DateTime? LastIntCalDate
        { get; set; }

        public DateTime? IntCalDate
        { get; set; }

        public decimal? Interest
        { get; set; }

        /// <summary>
        /// RoundOffAmount is the only amount kept as a string, so it must be parsed before it can
        /// be combined with Interest or NetInterest.
        /// </summary>
        public string RoundOffAmount
        { get; set; }
        public decimal? NetInterest
        { get; set; }

        /// <summary>
        /// Amount1 to Amount12 are independent; no total of them is computed here.
        /// </summary>
        public decimal? Amount1
        { get; set; }

        public decimal? Amount2
        { get; set; }

        public decimal? Amount3
        { get; set; }

        public decimal? Amount4
        { get; set; }

        public decimal? Amount5
        { get; set; }

        public decimal? Amount6
        { get; set; }

        public decimal? Amount7
        { get; set; }

        public decimal? Amount8
        { get; set; }

        public decimal? Amount9
        { get; set; }

        public decimal? Amount10
        { get; set; }

        public decimal? Amount11
        { get; set; }

        public decimal? Amount12
        { get; set; }

        /// <summary>
        /// Interest1 to Interest12 are stored apart from Interest, and the class does not sum them
        /// into it or into NetInterest.
        /// </summary>
        public decimal? Interest1
        { get; set; }

        public decimal? Interest2
        { get; set; }

        public decimal? Interest3
        { get; set; }

        public decimal? Interest4
        { get; set; }

        public decimal? Interest5
        { get; set; }

        public decimal? Interest6
        { get; set; }

        public decimal? Interest7
        { get; set; }

        public decimal? Interest8
        { get; set; }

        public decimal? Interest9
        { get; set; }

        public decimal? Interest10
        { get; set; }

        public decimal? Interest11
        { get; set; }

        public decimal? Interest12
        { get; set; }
        public string RowId
        { get; set; }
    }
}
