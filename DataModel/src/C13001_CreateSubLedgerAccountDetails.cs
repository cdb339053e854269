/*
 * Plain record of sub-ledger account fields keyed by TransId; every field other than TransId is a
 * nullable int.
 */
using Entities;

namespace DataModel
{
    public class C13001_CreateSubLedgerAccountDetails
    {
       

        public string TransId { get; set; }
        public int? Account { get; set; }
        public int? AccountNo { get; set; }
        public int? CustmerNo { get; set; }
        public int? CustmerName { get; set; }
        

    }
}
