/*
 * Denomination line with a long Id; unlike the received and returned rows, NoOfNotes here is a
 * decimal.
 */
namespace Entities
{
    public class C13001_TransactionDenominationDetailsEntity
    {
        public long Id
        { get; set; }

        public string TransId
        { get; set; }

        public decimal Notes
        { get; set; }

        public decimal NoOfNotes
        { get; set; }

        public decimal Total
        { get; set; }

    }
}
