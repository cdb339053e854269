/*
 * Assigns a Series and an int No to an account type of a master from a WEF date; unlike the asset
 * series entity, none of these values is nullable.
 */
using System;

namespace Entities
{
    public class C13001_LockerTypeSeriesDetailsEntity
    {
        public int MasterId { get; set; }
        public string Master_Type { get; set; }
        public string Account_Type { get; set; }
        public string Series { get; set; }
        public int No { get; set; }
        public DateTime WEF { get; set; }
    }
}
