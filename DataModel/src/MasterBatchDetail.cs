/*
 * Batch data for a master name: a manufacturer plus manufacturing and expiry dates, either of
 * which may be null.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class MasterBatchDetail
    {
        public string MasterName { get; set; }
        public string Manufacturer { get; set; }
        public Nullable<System.DateTime> ManufacturingDate { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
    }
}
