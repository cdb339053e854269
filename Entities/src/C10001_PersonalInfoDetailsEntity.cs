/*
 * Holds personal details for one master record: category fields, identity numbers, birth and
 * marriage dates, and four image byte arrays. No property is validated, so Age and DateOfBirth can
 * disagree.
 */
using System;

namespace Entities
{
    public class C10001_PersonalInfoDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string CasteCategory { get; set; }
        public string SubCasteCategory { get; set; }
        public string Religion { get; set; }
        public string BloodGroup { get; set; }
        /// <summary>
        /// Both dates are nullable, so unknown dates stay null.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public DateTime? DateOfMarriage { get; set; }
        public string AadharNo { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// SeniorCitizen is text rather than a bool, so it accepts any string value.
        /// </summary>
        public string SeniorCitizen { get; set; }
        public int Age { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
        public string Gender { get; set; }
        public string FarmerType { get; set; }
        public string CitizenType { get; set; }
        public string RationNumber { get; set; }
        public byte[] Voterimage { get; set; }
        public byte[] Aadharimage { get; set; }
        public byte[] PanNoimage { get; set; }
        public byte[] RationNoimage { get; set; }
    }
}
