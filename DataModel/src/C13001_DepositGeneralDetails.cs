/*
 * Header fields of a deposit opening, namely date, operative type, director, account and
 * certificate numbers, stored as plain properties.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DepositGeneralDetails
    {
       

        public string TransId { get; set; }
        public DateTime? OpenDate { get; set; }
        public string OperativeType { get; set; }
        public string Director { get; set; }
        public string AccountNo { get; set; }
        public string CertificateNo { get; set; }
        /// <summary>
        /// OldAccountNo is a separate string kept alongside the current AccountNo.
        /// </summary>
        public string OldAccountNo { get; set; }

    }
}
