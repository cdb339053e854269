/*
 * Holds a nullable hide flag for one component id within a report name and report type, scoped by
 * user and company, with a long Id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ReportPrintOptionDetail
    {
        public long Id { get; set; }
        public string ComponentId { get; set; }
        public Nullable<bool> HideStatus { get; set; }
        public string UserId { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string CompanyId { get; set; }
    }
}
