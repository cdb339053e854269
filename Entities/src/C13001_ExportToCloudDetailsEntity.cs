/*
 * Holds three values; ExportStatus is Int32, the same type as int.
 */
using System;

namespace Entities
{
    public class C13001_ExportToCloudDetailsEntity
    {
        public string TransId { get; set; }
        public string TransType { get; set; }
        public Int32 ExportStatus { get; set; }
    }
}
