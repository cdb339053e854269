/*
 * Insurance policy on a loan row, with company, number and period, and two images each held both
 * as bytes and as a path string.
 */
using System;

namespace DataModel
{
public class C13001_LoanInsuranceInfo
    {
        public string TransId { get; set; }
        public string CompanyName { get; set; }
        public string InsuranceNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }
        /// <summary>
        /// Each image has a byte array and a path; nothing here keeps the pair in step.
        /// </summary>
        public byte[] Image1 { get; set; }
        public string Imagepath1 { get; set; }
        public byte[] Image2 { get; set; }
        public string Imagepath2 { get; set; }
    }
}
