/*
 * Seizure record for an account and customer, with seize account, seize amount, rate per day,
 * vehicle value, seize date, loan type and comment.
 */
using System;

namespace Entities
{
    public class C13001_SeizedDetailsEntity
    {
        public string TransId
        { get; set; }

        public string SeizeAccount
        { get; set; }

        public decimal SeizeAmount
        { get; set; }

        /// <summary>
        /// RatePerDay, SeizeAmount and VehicleValue are independent stored decimals; none is
        /// derived from another here.
        /// </summary>
        public decimal RatePerDay
        { get; set; }

        public decimal VehicleValue
        { get; set; }

        public string AccountNo
        { get; set; }

        public DateTime SeizeDate
        { get; set; }

        public string LoanType
        { get; set; }

        public string Customer
        { get; set; }

        public string Comment
        { get; set; }

    }
}
