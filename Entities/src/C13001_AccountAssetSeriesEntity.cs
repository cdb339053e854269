/*
 * Assigns a Series string and an int No to an account type of a master; MasterId, No and WEF are
 * all nullable.
 */
using System;

namespace Entities
{
    public class C13001_AccountAssetSeriesEntity
    {
        public int? MasterId { get; set; }
        public string MasterType { get; set; }
        public string AccountType { get; set; }
        public string Series { get; set; }
        public int? No { get; set; }
        public DateTime? WEF { get; set; }
    }
}
