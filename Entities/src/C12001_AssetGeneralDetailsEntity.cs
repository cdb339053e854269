/*
 * Holds the header fields of a transaction given by TransId: type, credit period, location,
 * reference bill date, accounts and customer contact details.
 */
using System;

namespace Entities
{
    public class C12001_AssetGeneralDetailsEntity
    {
        public string TransId { get; set; }
        /// <summary>
        /// TransactionType is a nullable byte, so it holds 0 to 255 or null; CreditPeriod and
        /// RefBillDate are nullable too.
        /// </summary>
        public byte? TransactionType { get; set; }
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
