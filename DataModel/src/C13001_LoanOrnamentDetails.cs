/*
 * One ornament row of a loan transaction, with a name, nullable gross and net weights, and a
 * description.
 */
using Entities;

namespace DataModel
{
    public class C13001_LoanOrnamentDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string OrnamentName { get; set; }
        public decimal? GrossWeight { get; set; }
        public decimal? NetWeight { get; set; }
        public string Description { get; set; }

    }
}
