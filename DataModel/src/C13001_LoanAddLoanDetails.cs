/*
 * One additional loan row on an account, with a date, a nullable amount, a row id and a LIC date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LoanAddLoanDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public DateTime? LoanDate { get; set; }
        public decimal? Amount { get; set; }
        public string RowId { get; set; }
        public DateTime? LICDate { get; set; }

        /// <summary>
        /// EMIBalance is non-nullable and reads 0 when unset.
        /// </summary>
        public decimal EMIBalance { get; set; }

    }
}
