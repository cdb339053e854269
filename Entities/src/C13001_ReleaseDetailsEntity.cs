/*
 * Release record for an account and customer, with release account, amount, rate per day, day
 * count, seize and release dates, type, comment and a second transaction id.
 */
using System;

namespace Entities
{
    public class C13001_ReleaseDetailsEntity
    {
        public string TransId
        { get; set; }

        public string ReleaseAccount
        { get; set; }

        public decimal Amount
        { get; set; }

        /// <summary>
        /// RatePerDay, NoOfDays and Amount are stored side by side as decimals; this class does not
        /// multiply them, so callers set Amount themselves.
        /// </summary>
        public decimal RatePerDay
        { get; set; }

        public decimal NoOfDays
        { get; set; }

        public string AccountNo
        { get; set; }

        /// <summary>
        /// SeizeDate and ReleaseDate are non-nullable, so unset dates read as DateTime.MinValue.
        /// </summary>
        public DateTime SeizeDate
        { get; set; }

        public DateTime ReleaseDate
        { get; set; }

        public string LoanType
        { get; set; }

        public string Customer
        { get; set; }

        public string Comment
        { get; set; }

        public string Type
        { get; set; }

        public string TTransId
        { get; set; }
    }
}
