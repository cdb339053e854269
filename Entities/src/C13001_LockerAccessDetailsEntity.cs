/*
 * Holds six values; Accesstype is a byte limited to 0 through 255, and Fromtime and ToTime are
 * TimeSpan values.
 */
using System;

namespace Entities
{
    public class C13001_LockerAccessDetailsEntity
    {
        public string TransId { get; set; }
        public int AccountNo { get; set; }
        public byte Accesstype { get; set; }
        public string Accessby { get; set; }
        public TimeSpan Fromtime { get; set; }
        public TimeSpan ToTime { get; set; }
    }
}
