/*
 * One paid amount against an account on a date, keyed by TransId and RowId; Date is non-nullable.
 */
using System;

namespace Entities
{
    public class C13001_PaidHireDetailsEntity
    {
        public string RowId
        { get; set; }
        public string TransId
        { get; set; }
        public decimal Amount
        { get; set; }
        public string Account
        { get; set; }
        public DateTime Date
        { get; set; }
    }
}
