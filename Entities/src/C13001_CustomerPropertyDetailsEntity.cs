/*
 * Plain data class describing one land holding of a customer master, including its four boundaries
 * and its value.
 */
namespace Entities
{
    /// <summary>
    /// Land property of a customer: survey number, village, boundaries and value.
    /// </summary>
    public class C13001_CustomerPropertyDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string SurveyNo { get; set; }
        /// <summary>
        /// NoOfAcers is a string, so any text is accepted and nothing converts it to a number here.
        /// </summary>
        public string NoOfAcers { get; set; }
        public string Others1 { get; set; }
        public string Others2 { get; set; }
        public string Others3 { get; set; }
        public string VillageName { get; set; }
        public string PassBookNo { get; set; }
        public string East { get; set; }
        public string West { get; set; }
        public string North { get; set; }
        public string South { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Relation { get; set; }
        /// <summary>
        /// ValueOfProperty is a non-nullable decimal, so a record built without it holds 0 rather
        /// than null.
        /// </summary>
        public decimal ValueOfProperty { get; set; }
    }
}
