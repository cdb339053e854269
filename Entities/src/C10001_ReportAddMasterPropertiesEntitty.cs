/*
 * Maps a PropertyName of a master to a report ColumnName, for a report given by ReportName and
 * ReportType.
 */
namespace Entities
{
    public class C10001_ReportAddMasterPropertiesEntitty
    {
        public long Id { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string PropertyName { get; set; }
        public string MasterName { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// IsMaster is a plain bool that stays false unless set; MasterColumnType beside it is free
        /// text.
        /// </summary>
        public bool IsMaster { get; set; }
        public string MasterColumnType { get; set; }
    }
}
