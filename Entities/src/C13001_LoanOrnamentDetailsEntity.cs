/*
 * Holds one ornament row: name, gross and net weight as decimals, and a description.
 */
namespace Entities
{
    public class C13001_LoanOrnamentDetailsEntity
    {
        public string TransId { get; set; }
        public string OrnamentName { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public string Description { get; set; }
    }
}
