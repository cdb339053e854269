/*
 * Text-only record of registration numbers for a master, identified by MasterName and MasterType.
 */
namespace DataModel
{
    public class C10001_AccountRegInfoDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        /// <summary>
        /// Every identifier here is a string, so leading zeros and letters are kept, and this class
        /// checks no format.
        /// </summary>
        public string TANNo { get; set; }
        public string PANNo { get; set; }
        public string GSTNo { get; set; }
        public string GSTStateCode { get; set; }
        /// <summary>
        /// Other1 to Other5 are unnamed spare text slots.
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
