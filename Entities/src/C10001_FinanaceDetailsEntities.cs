/*
 * Carries one posting row as plain settable properties: an account and contra account with decimal
 * credit and debit, keyed by transaction, row and body serial number.
 */
namespace Entities
{
    public class C10001_FinanaceDetailsEntities
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string Village { get; set; }
    }
}
