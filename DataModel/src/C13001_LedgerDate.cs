/*
 * Holds a transaction's ledger date and account branch; the date may be null.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LedgerDate
    {
       

        public string TransId { get; set; }
        public DateTime?LedgerDate { get; set; }
        public string AccountBranch { get; set; }

    }
}
