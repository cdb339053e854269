/*
 * One logged SMS: the message text and phone number, with the account, customer and company it
 * concerns.
 */
using System;

namespace Entities
{
    public class C10001_SMSStatusTableEntity
    {
        public long ID { get; set; }
        public string CompanyName { get; set; }
        public string AccountNo { get; set; }
        public string PhoneNo { get; set; }
        public string Message { get; set; }
        public string AccountType { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Date is a nullable DateTime while Time is kept apart as a string, so this type neither
        /// combines nor checks the two.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Time { get; set; }
        public string VNO { get; set; }
    }
}
