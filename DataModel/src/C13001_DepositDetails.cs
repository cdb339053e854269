/*
 * One member row of a deposit, keyed by TransId and RowId, with an optional status and body serial
 * number.
 */
using Entities;

namespace DataModel
{
    public class C13001_DepositDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public bool? Status { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }
    }
}
