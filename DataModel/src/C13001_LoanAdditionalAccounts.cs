/*
 * One extra account entry on a transaction row, with an optional amount and date against an
 * account string.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LoanAdditionalAccounts
    {
       
      

        public long Id { get; set; }
        public string RowId { get; set; }
        public string TransId { get; set; }
        public decimal? Amount { get; set; }
        public string Account { get; set; }
        public DateTime? Date { get; set; }

    }
}
