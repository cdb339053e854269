/*
 * Holds a Rate and an MRP for a master and UOM from a WEF date, with an Inclusive flag; BodyName
 * is an int here, not text.
 */
using System;

namespace Entities
{
    public class C12001_PriceDetailsEntity
    {
        public string MasterId { get; set; }
        public decimal Rate { get; set; }
        public DateTime WEF { get; set; }
        public bool Inclusive { get; set; }
        public string UOM { get; set; }
        public int BodyName { get; set; }
        public decimal MRP { get; set; }
    }
}
