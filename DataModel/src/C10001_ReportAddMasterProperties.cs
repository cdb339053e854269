/*
 * Maps a property of a named report to a master name and column, with a nullable IsMaster flag and
 * a master column type string.
 */
namespace DataModel
{
   public class C10001_ReportAddMasterProperties
    {
        public long Id { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string PropertyName { get; set; }
        public string MasterName { get; set; }
        public string ColumnName { get; set; }
        public bool? IsMaster { get; set; }
        public string MasterColumnType { get; set; }
    }
}
