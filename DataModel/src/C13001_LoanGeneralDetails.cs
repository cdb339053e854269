/*
 * Header of a loan: date, type, member, account, EMI settings, amounts, tenure, interest settings
 * and descriptive fields. Values are only stored; no EMI or IRR is computed here.
 */
using System;
using Entities;

namespace DataModel
{
   public  class C13001_LoanGeneralDetails
    {
       

        public string TransId { get; set; }

        public DateTime? LoanDate { get; set; }

        public string LoanType { get; set; }

        public string MemberNo { get; set; }

        public string AccountNo { get; set; }

        public string EMIType { get; set; }

        public decimal? EMI { get; set; }

        public DateTime?EMIDate { get; set; }

        public decimal? RoundOffEMI { get; set; }

        public decimal? DownPayment { get; set; }

        public string Director { get; set; }

        public decimal? LoanAmount { get; set; }

        public int? Tenure { get; set; }

        public string InterestType { get; set; }

        /// <summary>
        /// InterestRate is held as text.
        /// </summary>
        public string InterestRate { get; set; }

        /// <summary>
        /// IRR is the only non-nullable number and reads 0 when unset, while EMI, LoanAmount and
        /// Tenure may be null.
        /// </summary>
        public decimal IRR { get; set; }

        public string OldAccountNo { get; set; }

        public string Season { get; set; }

        public string FarmType { get; set; }

        public string Purpose { get; set; }

        public string Security { get; set; }

        public string PenalIntType { get; set; }

    }
}
