/*
 * Holds four values; Status defaults to false and Date to DateTime.MinValue.
 */
using System;

namespace Entities
{
    public class C13001_LockerNoStatusDetailsEntity
    {
        public string TransId { get; set; }
        public int LockerNo { get; set; }
        public bool Status { get; set; }
        public DateTime Date { get; set; }
    }
}
