/*
 * Describes one customer property holding, with survey, village, passbook, direction and member
 * fields, as plain settable properties.
 */
using Entities;

namespace DataModel
{
   public  class C13001_CustomerPropertyDetails
    {
       
        public long Id { get; set; }
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string SurveyNo { get; set; }
        /// <summary>
        /// NoOfAcers is a string, so the acreage arrives as text and must be parsed before any
        /// arithmetic.
        /// </summary>
        public string NoOfAcers { get; set; }
        public string Others1 { get; set; }
        public string Others2 { get; set; }
        public string Others3 { get; set; }
        public string VillageName { get; set; }
        public string PassBookNo { get; set; }
        /// <summary>
        /// The four direction fields each hold free text.
        /// </summary>
        public string East { get; set; }
        public string West { get; set; }
        public string North { get; set; }
        public string South { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Relation { get; set; }
        /// <summary>
        /// ValueOfProperty is the only non-nullable number here and reads 0 when never set.
        /// </summary>
        public decimal ValueOfProperty { get; set; }

    }
}
