/*
 * Same shape as the received denomination row: note value, an int count and a stored Total.
 */
namespace Entities
{
    public class C13001_ReturnedDenominationDetailsEntity
    {
        public string TransId
        { get; set; }

        public decimal Notes
        { get; set; }

        public int NoOfNotes
        { get; set; }

        public decimal Total
        { get; set; }
    }
}
