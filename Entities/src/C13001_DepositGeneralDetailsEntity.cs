/*
 * Holds deposit header values: an optional open date, operative type, director, current and old
 * account numbers, certificate number and citizen type.
 */
using System;

namespace Entities
{
    public class C13001_DepositGeneralDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime? OpenDate { get; set; }
        public string OperativeType { get; set; }
        public string Director { get; set; }
        public string AccountNo { get; set; }
        public string CertificateNo { get; set; }
        public string OldAccountNo { get; set; }
        public string CitizenType { get; set; }
    }
}
