/*
 * Configures an account type identified by MasterId and MasterType. It covers loan and deposit
 * flags with their subtypes, period, interest rates and types, posting accounts, penalty and
 * subsidy percentages, and pre-closing terms. Nullable properties read null when unset, while the
 * non-nullable ones read false or 0.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C13001_AccountTypeDetails
	{

		public string MasterId { get; set; } // MasterId
		public string MasterType { get; set; } // MasterType
		/// <summary>
		/// Loan and Deposit are independent bool? flags, and nothing in this class stops both from
		/// being true.
		/// </summary>
		public bool? Loan { get; set; } // Loan
		public bool? Deposit { get; set; } // Deposit
		public string LoanType { get; set; } // LoanType
		public string DepositType { get; set; } // DepositType
		public int? Period { get; set; } // Period
		public string InterestPayableAccount { get; set; } // InterestPayableAccount
		public string InterestAccount { get; set; } // InterestAccount
		public string EMIType { get; set; } // EMIType
		/// <summary>
		/// IntRate is a string, while AddIntRate and PreClosingIntRate are decimals.
		/// </summary>
		public string IntRate { get; set; } // IntRate
		public string IntType { get; set; } // IntType
		public decimal? SeniorCitizen { get; set; } // SeniorCitizen
		public string PostAccount { get; set; } // PostAccount
		public byte? Calculations { get; set; } // Calculations
		public decimal? Percentage1 { get; set; } // PENALTY%
		public decimal? Percentage2 { get; set; } // SUBSIDY%1
		public decimal? Percentage3 { get; set; } // SUBSIDY%2
		public bool PostInterestSeperatly { get; set; }
		public int Days { get; set; } // Days
		public decimal AddIntRate { get; set; }
		public byte SubLoanType { get; set; } // SubLoanType
		public byte AddIntCalType { get; set; } // AddIntCalType
		public bool IsCumulative { get; set; }
		public string PostInterestPayableAccount { get; set; } // PostInterestPayableAccount
		/// <summary>
		/// These non-nullable decimals sit beside the nullable Percentage2 and Percentage3, and
		/// this class keeps the two pairs as separate, unlinked values.
		/// </summary>
		public decimal SubsidyPercentage2 { get; set; } // SubsidyPercentage2
		public decimal SubsidyPercentage3 { get; set; } // SubsidyPercentage3
		public string SubsidyAccount2 { get; set; } // SubsidyAccount2
		public string SubsidyAccount3 { get; set; } // SubsidyAccount3
		public string PreClosingAccount { get; set; } // PreClosingAccount
		public decimal PreClosingIntRate { get; set; } // PreClosingIntRate
	}
	
}
