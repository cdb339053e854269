/*
 * One deposit linked to a loan, with amount, type, maturity amount, dates, rate as text and
 * adjusted amounts.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_LoanDepositDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string DepositNo { get; set; }

        public decimal? Deposit_Amount { get; set; }
        public string Deposit_Type { get; set; }
        public decimal? Maturity_Amount { get; set; }
        public DateTime? Start_Date { get; set; }
        public DateTime? Maturity_Date { get; set; }
        public string ROI { get; set; }
        /// <summary>
        /// Already_Adjusted_Amount and Adjusted_Amount are stored separately; nothing here adds
        /// them or checks them against Deposit_Amount.
        /// </summary>
        public decimal? Already_Adjusted_Amount { get; set; }
        public decimal? Adjusted_Amount { get; set; }

    }
}
