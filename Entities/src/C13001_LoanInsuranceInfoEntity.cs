/*
 * Holds a set of values with no logic.
 */
using System;

namespace Entities
{
    public class C13001_LoanInsuranceInfoEntity
    {
        public string TransId { get; set; }
        public string CompanyName { get; set; }
        public string InsuranceNumber { get; set; }
        /// <summary>
        /// StartDate, EndDate and BodySerialNo are nullable and start null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }
        /// <summary>
        /// Image1 and Imagepath1, like Image2 and Imagepath2, are independent members; nothing here
        /// keeps them in step.
        /// </summary>
        public byte[] Image1 { get; set; }
        public string Imagepath1 { get; set; }
        public byte[] Image2 { get; set; }
        public string Imagepath2 { get; set; }
    }
}
