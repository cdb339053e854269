/*
 * Opening figures for a loan transaction: balance, pending installments, pending principle and
 * interest, and a last calculation date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LoanOpeningDetails
    {
       

        public string TransId { get; set; }
        public decimal? OpeningBalance { get; set; }
        public int? PendingInstallments { get; set; }
        public decimal? PrinciplePending { get; set; }
        public decimal? IntesestPending { get; set; }
        public DateTime? LastIntCalDate { get; set; }
        /// <summary>
        /// PaidPenalty and OpeningPenalInterest are non-nullable and read 0 when unset.
        /// </summary>
        public decimal PaidPenalty { get; set; }
        
        public decimal OpeningPenalInterest { get; set; }
       

    }
}
