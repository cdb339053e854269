/*
 * Tracks one account's status: a date, Status and Sold flags, and an optional ReleaseTransId with
 * its date.
 */
using System;

namespace Entities
{
    public class C13001_SeizeStatusDetailsEntity
    {
        public string TransId
        { get; set; }

        public string AccountNo
        { get; set; }

        public DateTime Date
        { get; set; }

        public bool Status
        { get; set; }

        public bool Sold
        { get; set; }

        public string ReleaseTransId
        { get; set; }

        /// <summary>
        /// ReleaseDate is nullable while Date is not, so null marks that no release date is set.
        /// </summary>
        public DateTime? ReleaseDate
        { get; set; }
    }
}
