/*
 * One row of per-account prices for a master: an Account, a decimal Amount and a WEF date, located
 * by RowId and BodySerialNo. None of the value-type properties is nullable.
 */
using System;

namespace Entities
{
    public class C12001_CustomerWisePricesEntity
    {
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public DateTime WEF { get; set; }
        public string RowId { get; set; }
        public string MasterType { get; set; }
        public int BodySerialNo { get; set; }
    }
}
