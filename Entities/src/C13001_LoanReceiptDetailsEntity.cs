/*
 * Holds one loan receipt row: the account and member, balance fields, amounts adjusted against
 * principal, interest, additional interest and subsidy, and charges, discount and rebate fields.
 * Most early figures are nullable decimals, so null means not supplied, while later ones such as
 * ChargesAmount and RebateAmount are plain decimals that default to 0.
 */
using System;

namespace Entities
{
    public class C13001_LoanReceiptDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string MembershipNo { get; set; }
        public string MemberName { get; set; }
        public string AccountType { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Balanceprinciple { get; set; }
        public decimal? BalanceInterest { get; set; }
        public decimal? AdditionalInterest { get; set; }
        public int? NoOfDays { get; set; }
        public DateTime? LastIntCalculateddate { get; set; }
        public DateTime? LoanDate { get; set; }
        public decimal? LoanAmount { get; set; }
        public decimal? EmIAmount { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? AdjustedPrincipal { get; set; }
        public decimal? AdjustedInterest { get; set; }
        public decimal? AdjustedAddInterest { get; set; }
        /// <summary>
        /// InterestRate is a nullable decimal here, unlike the string rate in
        /// C13001_LoanGeneralDetailsEntity.
        /// </summary>
        public decimal? InterestRate { get; set; }
        public DateTime? IntCalculateddate { get; set; }
        public decimal? SubsidyInterest { get; set; }
        public decimal? EMI_Balance { get; set; }
        /// <summary>
        /// Close is a plain bool, so it reads false unless set.
        /// </summary>
        public bool Close { get; set; }
        public string RowId { get; set; }
        public decimal? AdjustedSubsidy { get; set; }
        public decimal ChargesAmount { get; set; }
        public string ChargesAccount { get; set; }
        /// <summary>
        /// AddIntCalType is a single byte, so it holds a code from 0 to 255 rather than an amount.
        /// </summary>
        public byte AddIntCalType { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountAccount { get; set; }
        public decimal Subsidy2 { get; set; }
        public decimal Subsidy3 { get; set; }
        public decimal EMIAdjustedAmount { get; set; }
        public decimal RebateAmount { get; set; }
        public decimal EMIPrinciple { get; set; }
        public decimal PreclosingCharges { get; set; }
        public decimal AdjustedPreclosingCharges { get; set; }
        public decimal CurrentIntrest { get; set; }
    }
}
