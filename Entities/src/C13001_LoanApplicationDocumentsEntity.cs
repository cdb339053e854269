/*
 * Holds four values; Image is a byte array that stays null until assigned.
 */
namespace Entities
{
    public class C13001_LoanApplicationDocumentsEntity
    {
        public string RowId { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public byte[] Image { get; set; }
    }
}
