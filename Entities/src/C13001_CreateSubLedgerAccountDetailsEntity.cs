/*
 * Holds five settable values with no logic; every member except TransId is declared int.
 */
namespace Entities
{
    public class C13001_CreateSubLedgerAccountDetailsEntity
    {
        public string TransId { get; set; }
        public int Account { get; set; }
        public int AccountNo { get; set; }
        public int CustmerNo { get; set; }
        public int CustmerName { get; set; }
    }
}
