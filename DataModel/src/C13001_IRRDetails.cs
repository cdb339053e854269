/*
 * Row pairing an interest rate and a tenure with an IRR value, all nullable, plus an Id key.
 */
using Entities;

namespace DataModel
{
   public class C13001_IRRDEtails
    {
       
        public long Id { get; set; }
        public decimal? InterestRate { get; set; }
        public int? Tenure { get; set; }
        public decimal? IRR { get; set; }
    }
}
