/*
 * Opening liters for a master on an optional opening date, where both values are nullable.
 */
using System;

namespace DataModel
{
    public class C10001_MilkOpeningLiters
    {
        public string MasterId { get; set; }
        public Nullable<DateTime> OpeningDate { get; set; }
        public Nullable<decimal> OpeningLiters { get; set; }
        public string MasterType { get; set; }

    }
}
