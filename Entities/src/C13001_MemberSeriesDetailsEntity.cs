/*
 * Assigns a Series and an int No to a master and an int CustomerType from a WEF date, as one row
 * located by RowId.
 */
using System;

namespace Entities
{
    public class C13001_MemberSeriesDetailsEntity
    {
        public int MasterId { get; set; }
        public string MasterType { get; set; }
        public int CustomerType { get; set; }
        public string Series { get; set; }
        public int No { get; set; }
        public DateTime WEF { get; set; }
        public string RowId { get; set; }
    }
}
