/*
 * Holds one mortgaged property row: a name and a description.
 */
namespace Entities
{
    public class C13001_Loan_MortigageDetailsEntity
    {
        public string TransId { get; set; }
        public string PropertyName { get; set; }
        public string Description { get; set; }
    }
}
