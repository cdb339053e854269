/*
 * Gives one column of a named report and report type a nullable order position, keyed by a long
 * id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ReportColumnsRearrangeDetail
    {
        public long id { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string ColumnName { get; set; }
        public Nullable<int> Order { get; set; }
    }
}
