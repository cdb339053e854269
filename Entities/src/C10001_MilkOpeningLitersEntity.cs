/*
 * Holds a master's OpeningLiters as a decimal from an OpeningDate; both are non-nullable and
 * default to zero and DateTime.MinValue.
 */
using System;

namespace Entities
{
    public class C10001_MilkOpeningLitersEntity
    {
        public string MasterId { get; set; }
        public DateTime OpeningDate { get; set; }
        public decimal OpeningLiters { get; set; }
        public string MasterType { get; set; }
    }
}
