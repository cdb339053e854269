/*
 * Holds SMS settings for a Report within a CompanyID: three groups of message, phone and master
 * type, namely the unsuffixed group and groups 1 and 2.
 */
namespace Entities
{
    public class C10001_SMSReportsDetailsEntity
    {
        public string CompanyID { get; set; }
        public string Report { get; set; }
        public string ReportType { get; set; }
        public string Message { get; set; }
        public string PhoneNo { get; set; }
        public string MasterType { get; set; }
        public string MessageType { get; set; }
        public string Message1 { get; set; }
        public string PhoneNo1 { get; set; }
        public string MasterType1 { get; set; }
        public string Message2 { get; set; }
        public string PhoneNo2 { get; set; }
        public string MasterType2 { get; set; }
        /// <summary>
        /// IsDPhone1 to IsDPhone3 and SetLanguage are nullable bools, so each may be true, false or
        /// left unset.
        /// </summary>
        public bool? IsDPhone1 { get; set; }
        public bool? IsDPhone2 { get; set; }
        public bool? IsDPhone3 { get; set; }
        public bool? SetLanguage { get; set; }
    }
}
