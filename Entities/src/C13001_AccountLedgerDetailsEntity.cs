/*
 * Holds one account ledger line with account number, account, customer, decimal debit and credit,
 * a non-nullable date and a narration.
 */
using System;

namespace Entities
{
    public class C13001_AccountLedgerDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string Account { get; set; }
        public string Customer { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public DateTime Date { get; set; }
        public string narration { get; set; }
        public string RowId { get; set; }
    }
}
