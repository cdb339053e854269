/*
 * Personal profile of a master: caste, religion, blood group, birth and marriage dates, identity
 * numbers, gender and citizen details, plus image bytes for four documents.
 */
using System;

namespace DataModel
{
    public class C10001_PersonalInfoDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string CasteCategory { get; set; }
        public string SubCasteCategory { get; set; }
        public string Religion { get; set; }
        public string BloodGroup { get; set; }
        public Nullable<DateTime> DateOfBirth { get; set; }
        public Nullable<DateTime> DateOfMarriage { get; set; }
        public string AadharNo { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// SeniorCitizen is text and Age is a nullable int, and nothing in this class derives
        /// either from DateOfBirth.
        /// </summary>
        public string SeniorCitizen { get; set; }
        public Nullable<int> Age { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
        public string Gender { get; set; }
        public string FarmerType { get; set; }
        public string CitizenType { get; set; }
        public string RationNumber { get; set; }
        /// <summary>
        /// The four byte arrays hold raw images and are null when unset.
        /// </summary>
        public byte[] Voterimage { get; set; }
        public byte[] Aadharimage { get; set; }
        public byte[] PanNoimage { get; set; }
        public byte[] RationNoimage { get; set; }
    }
}
