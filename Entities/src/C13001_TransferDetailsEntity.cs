/*
 * Holds one transfer row between a from account and a to account, each with customer and member
 * strings, plus debit and credit amounts, a row id, body serial number and branch.
 */
namespace Entities
{
    public class C13001_TransferDetailsEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public string FromAccountNo { get; set; }
        public string FromCustomer { get; set; }
        public string FromMember { get; set; }
        public string ContraAccount { get; set; }
        public string ToAccountNo { get; set; }
        public string ToCustomer { get; set; }
        public string ToMember { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string AccountBranch { get; set; }
    }
}
