/*
 * Records an account's status flag on a date, with a closing transaction and a closing date that
 * stay null while unset.
 */
using System;

namespace Entities
{
    public class C13001_AccountStatusDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public DateTime Date { get; set; }
        public bool Status { get; set; }
        public string ClosingTransId { get; set; }
        public DateTime? ClosingDate { get; set; }
    }
}
