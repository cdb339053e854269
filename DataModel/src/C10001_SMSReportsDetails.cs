/*
 * SMS settings for one report per company: three sets of message, phone number and master type,
 * with nullable IsDPhone flags, a language flag and type strings.
 */
using System;

namespace DataModel
{
    public class C10001_SMSReportsDetails
    {
        public long ID { get; set; }
        public string CompanyID { get; set; }
        public string Report { get; set; }
        public string Message { get; set; }
        public string PhoneNo { get; set; }
        public string MasterType { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// The unsuffixed Message, PhoneNo and MasterType form the first set, and the 1 and 2
        /// suffixes form the second and third.
        /// </summary>
        public string Message1 { get; set; }
        public string PhoneNo1 { get; set; }
        public string MasterType1 { get; set; }
        public string Message2 { get; set; }
        public string PhoneNo2 { get; set; }
        public string MasterType2 { get; set; }
        public Nullable<bool> IsDPhone1 { get; set; }
        public Nullable<bool> IsDPhone2 { get; set; }
        public Nullable<bool> IsDPhone3 { get; set; }
        public Nullable<bool> SetLanguage { get; set; }
        public string ReportType { get; set; }
    }
}
