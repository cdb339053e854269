/*
 * One MRP row for a master with its WEF date, located by RowId and BodySerialNo; MRP defaults to
 * zero and WEF to DateTime.MinValue.
 */
using System;

namespace Entities
{
    public class C12001_MasterMRPDetailsEntity
    {
        public string MasterId { get; set; }
        public decimal MRP { get; set; }
        public DateTime WEF { get; set; }
        public string RowId { get; set; }
        public string MasterType { get; set; }
        public int BodySerialNo { get; set; }
    }
}
