/*
 * Header fields for a borrowing loan: date, creditor, type, account, customer, EMI settings,
 * amount, tenure and interest settings.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LoanBorrowingGeneralDetails
    {
       

        public string TransId { get; set; }
        public DateTime? LoanDate { get; set; }
        public string CustomerNo { get; set; }
        public string Creditor { get; set; }
        public string LoanType { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string EMIType { get; set; }
        public decimal? EMI { get; set; }
        public DateTime? EMIDate { get; set; }
        /// <summary>
        /// Every number here is nullable, so an unset EMI, amount or tenure stays null rather than
        /// 0.
        /// </summary>
        public decimal? RoundOffEMI { get; set; }
        public decimal? LoanAmount { get; set; }
        public int? Tenure { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// InterestRate is text, while the round-off figures after it are decimals.
        /// </summary>
        public string InterestRate { get; set; }
        public decimal? RoundOffPrinciple { get; set; }
        public decimal? RoundOffInterest { get; set; }
    }
}
