/*
 * Records the closing of one account, keyed by TransId. It covers balances, maturity and deposit
 * dates, interest rate, interest calculated up to closing, pre-closing charges and the resulting
 * totals. All figures are stored as given, and no arithmetic happens in this class.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C13001_AccountClosingDetails
	{

		public string TransId { get; set; } // TransId
		public string AccountNo { get; set; } // AccountNo
		public string AccountType { get; set; } // AccountType
		public string MembershipNo { get; set; } // MembershipNo
		public string Customer { get; set; } // Customer
		public decimal? BalanceAmount { get; set; } // BalanceAmount
		public decimal? ActualAmount { get; set; } // ActualAmount
		public DateTime? MaturityDate { get; set; } // MaturityDate
		public decimal? InterestRate { get; set; } // InterestRate
		public DateTime? LastIntCalDate { get; set; } // LastIntCalDate
		public decimal? InterestPayableAmount { get; set; } // InterestPayableAmount
		/// <summary>
		/// Despite its name, this holds a decimal? value, not a DateTime.
		/// </summary>
		public decimal? PreClosingIntDate { get; set; } // PreClosingIntDate
		public decimal? CalculatedInt { get; set; } // CalculatedInt
		public decimal? TotalAmount { get; set; } // TotalAmount
		/// <summary>
		/// A string, unlike the decimal amounts around it, so it must be parsed before it can be
		/// used in sums.
		/// </summary>
		public string RoundOffAmount { get; set; } // RoundOffAmount
		public decimal? NetinterestPayable { get; set; } // NetinterestPayable
		public DateTime? IntcalDate { get; set; } // IntcalDate
		public int? NoOfDays { get; set; } // NoOfDays
		public string PreClosingAccount { get; set; } // PreClosingAccount
		public decimal? PreClosingCharges { get; set; } // PreClosingCharges


		public DateTime? DepositeDate { get; set; } // DepositeDate
		/// <summary>
		/// Non-nullable, so an unset value reads as 0 rather than null.
		/// </summary>
		public decimal AdjustedInterest { get; set; } // AdjustedInterest
	}
	
}
