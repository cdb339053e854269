/*
 * Holds registration identifiers for a master, keyed by MasterName and MasterType. All sixteen
 * properties are strings that default to null, so an unset number stays null rather than empty.
 */
namespace Entities
{
    public class C10001_AccountRegInfoDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string TANNo { get; set; }
        public string PANNo { get; set; }
        public string GSTNo { get; set; }
        public string GSTStateCode { get; set; }
        /// <summary>
        /// Other1 through Other5 are open string slots, and this type puts no rule on their
        /// content.
        /// </summary>
        public string Other1 { get; set; }
        public string Other2 { get; set; }
        public string Other3 { get; set; }
        public string Other4 { get; set; }
        public string Other5 { get; set; }
        public string AadharNo { get; set; }
        public string TradeLicenseNo { get; set; }
        public string MunicipalLicenseNo { get; set; }
        public string CROLicenseNo { get; set; }
        public string ExplosiveLicenseNo { get; set; }
    }
}
