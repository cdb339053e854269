/*
 * One drawal row of a loan transaction, with a nullable amount, a drawal number, a date and a
 * comment.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LoanDrawalDetails
    {
      

        public long Id { get; set; }
        public string RowId { get; set; }
        public string TransId { get; set; }
        public decimal? DrawalAmount { get; set; }
        public string DrawalNo { get; set; }
        public DateTime? DrawalDate { get; set; }
        public string Comment { get; set; }

    }
}
