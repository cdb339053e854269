/*
 * Holds inventory header values for a transaction: a byte TransactionType, an optional credit
 * period and reference bill date, location, purchase account, tax type, AgstType, and customer and
 * doctor text.
 */
using System;

namespace Entities
{
    public class C12001_InventoryGeneralDetailsEntity
    {
        public string TransId { get; set; }
        public byte TransactionType { get; set; }
        public int? CreditPeriod { get; set; }
        public string Location { get; set; }
        public DateTime? RefBillDate { get; set; }
        public string PurchaseAccount { get; set; }
        public string TaxType { get; set; }
        public string AgstType { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string DoctorName { get; set; }
    }
}
