/*
 * SMS settings for a Transaction within a company: two phone and message pairs that share one
 * MessageType.
 */
namespace Entities
{
    public class C10001_SMSTransactionDetailsEntity
    {
        public string CompanyId { get; set; }
        public string Transaction { get; set; }
        public string Phone1 { get; set; }
        public string Message1 { get; set; }
        public string Phone2 { get; set; }
        public string Message2 { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// IsDPhone1, IsDPhone2 and SetLanguage are nullable bools, so each may be true, false or
        /// unset.
        /// </summary>
        public bool? IsDPhone1 { get; set; }
        public bool? IsDPhone2 { get; set; }
        public bool? SetLanguage { get; set; }
    }
}
