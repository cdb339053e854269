 /*
  * Holds three values; LedgerDate defaults to DateTime.MinValue when unassigned.
  */
 using System;

namespace Entities
{
    public class C13001_LedgerDateEntity
    {
        public string TransId { get; set; }
        public DateTime LedgerDate { get; set; }
        public string AccountBranch { get; set; }
    }
}
