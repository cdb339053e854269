/*
 * Holds a batch's Manufacturer and two non-nullable dates, so unset dates read DateTime.MinValue.
 */
using System;

namespace Entities
{
    public class MasterBatchDetailEntity
    {
        public string MasterName { get; set; }
        public string Manufacturer { get; set; }
        public DateTime ManufacturingDate { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}
