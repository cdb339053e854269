/*
 * Holds one fee line: a fee type, a decimal amount and a row id.
 */
namespace Entities
{  
    public class StudentRegistrationFeesInfoentity
    {
        public string FeeType { get; set; }
        public decimal Amount { get; set; }
        public string RowId { get; set; }
    }
}
