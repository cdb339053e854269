/*
 * Holds one locker rent row: rent per day, amount, charges account and amount, the last and
 * current calculation dates, and a close flag.
 */
using System;

namespace Entities
{
    public class C13001_LockerReceiptDetailsEntity
    {
        

        /// <summary>
        /// The empty constructor leaves every property at its default: null strings, zero numbers,
        /// DateTime.MinValue dates and false.
        /// </summary>
        public C13001_LockerReceiptDetailsEntity()
        {
        }

        public string TransId
        { get; set; }

        public int AccountNo
        { get; set; }

        public DateTime LastCalDate
        { get; set; }

        public DateTime CalDate
        { get; set; }

        public decimal RentPerDay
        { get; set; }

        public decimal Amount
        { get; set; }

        public int ChargesAccount
        { get; set; }

        public decimal ChargesAmount
        { get; set; }

        public bool CloseStatus
        { get; set; }
    }
}
