/*
 * Row of other account entries for a transaction, keyed by TransId and RowId, with account,
 * customer, amount, balance, narration and a serial.
 */
namespace Entities
{
    public class C13001_OtherAccountDetailsEntity
    {
        public string TransId
        { get; set; }

        public string RowId
        { get; set; }

        public string Account
        { get; set; }

        public string AccountNo
        { get; set; }

        public string Customer
        { get; set; }

        /// <summary>
        /// Amount is a decimal but Balance is a string, so Balance must be parsed before it can be
        /// used in arithmetic.
        /// </summary>
        public decimal Amount 
        { get; set; }

        public string Balance
        { get; set; }

        public string Narration
        { get; set; }
        public int BodySerialNo
        { get; set; }
    }
}
