/*
 * Two nullable round-off figures for a loan transaction, with an Id key.
 */
using Entities;

namespace DataModel
{
   public class C13001_LoanEMIDetails
    {
      

        public long Id { get; set; }

        public string TransId { get; set; }

        public decimal? RoundOffPrinciple { get; set; }

        public decimal? RoundOffIntrest { get; set; }

    }
}
