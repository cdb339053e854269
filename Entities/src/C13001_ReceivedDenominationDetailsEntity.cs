/*
 * One denomination line: a note value, a count, and a Total that is stored rather than computed
 * from the two.
 */
namespace Entities
{
    public class C13001_ReceivedDenominationDetailsEntity
    {
        public string TransId { get; set; }

        public decimal Notes { get; set; }

        public int NoOfNotes { get; set; }

        public decimal Total { get; set; }
    }
}
