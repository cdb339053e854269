/*
 * Plain data class holding ten free text slots, OI1 to OI10, for one master record.
 */
namespace Entities
{
    /// <summary>
    /// Free-text slots OI1 to OI10 of a master.
    /// </summary>
    public class C10001_MasterOtherInfoDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string OI1 { get; set; }
        public string OI2 { get; set; }
        public string OI3 { get; set; }
        public string OI4 { get; set; }
        public string OI5 { get; set; }
        public string OI6 { get; set; }
        public string OI7 { get; set; }
        public string OI8 { get; set; }
        public string OI9 { get; set; }
        public string OI10 { get; set; }
        /// <summary>
        /// RowId and CompanyId are plain strings, neither generated nor checked here.
        /// </summary>
        public string RowId { get; set; }
        public string CompanyId { get; set; }
    }
}
