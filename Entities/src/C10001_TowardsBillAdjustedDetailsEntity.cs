/*
 * Records how one bill is adjusted against a transaction row: bill date, number, reference and
 * amount, two discount slots, and the adjusted and balance amounts, linked through RowId, TRowId,
 * RefRowId and TTransId.
 */
using System;

namespace Entities
{
    public class C10001_TowardsBillAdjustedDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime? BillDate { get; set; }
        public string BillNo { get; set; }
        public string BillRef { get; set; }
        public decimal BillAmt { get; set; }
        public decimal AlreadyAdjusted { get; set; }
        public string Disc1A_C { get; set; }
        public decimal Disc1Amt { get; set; }
        public string Disc2A_C { get; set; }
        public decimal Disc2Amt { get; set; }
        public decimal AdjustedAmt { get; set; }
        /// <summary>
        /// BalanceAmt is a plain field; this class does not compute it from BillAmt,
        /// AlreadyAdjusted and AdjustedAmt.
        /// </summary>
        public decimal BalanceAmt { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
        public string RefRowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
        public string TTransId { get; set; }
    }
}
