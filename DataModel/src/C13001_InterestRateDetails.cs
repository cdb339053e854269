/*
 * One rate slab for a master record, covering a day range from FromDays to ToDays, with the rate
 * as text and a WEF date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_InterestRateDetails
    {
      

        public long Id { get; set; }
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public int? FromDays { get; set; }
        public int? ToDays { get; set; }
        public string InterestRate { get; set; }
        public DateTime? WEF { get; set; }

    }
}
