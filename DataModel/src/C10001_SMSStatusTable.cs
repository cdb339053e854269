/*
 * Log entry for one SMS, holding company, account number and type, customer, phone, message text,
 * a nullable date with the time kept apart as a string, and VNO.
 */
using System;

namespace DataModel
{
    public class C10001_SMSStatusTable
    {
        public long ID { get; set; }
        public string CompanyName { get; set; }
        public string AccountNo { get; set; }
        public string PhoneNo { get; set; }
        public string Message { get; set; }
        public string AccountType { get; set; }
        public string CustomerName { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string Time { get; set; }
        public string VNO { get; set; }
    }
}
