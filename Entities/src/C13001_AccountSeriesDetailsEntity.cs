/*
 * Holds one account numbering series, with its master and account types, a series string and a WEF
 * date.
 */
using System;

namespace Entities
{
    public class C13001_AccountSeriesDetailsEntity
    {
        public int MasterId { get; set; }
        public string Master_Type { get; set; }
        public string Account_Type { get; set; }
        public string Series { get; set; }
        public int No { get; set; }
        public DateTime WEF { get; set; }
    }
}
