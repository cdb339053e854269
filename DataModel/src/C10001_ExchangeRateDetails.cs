/*
 * One exchange rate for a master, in force from an optional WEF date, with a long ID and a RowId
 * string.
 */
using System;

namespace DataModel
{
    public class C10001_ExchangeRateDetails
    {
        public long ID { get; set; }
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        public Nullable<DateTime> WEF { get; set; }
        public string RowId { get; set; }
    }
}
