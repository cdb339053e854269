 /*
  * Holds four settable values with no logic; IRR is stored, never computed here.
  */
 using System;

namespace Entities
{
    public class C13001_IRRDEtailsEntity
    {
        public long Id { get; set; }
        public decimal InterestRate { get; set; }
        public Int32 Tenure { get; set; }
        public decimal IRR { get; set; }
    }
}
