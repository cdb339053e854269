/*
 * Lien row for a deposit number with amount, deposit type, status flag and renewal number, scoped
 * by BodyName and keyed by a long Id.
 */
namespace Entities
{
    public class C13001_UpdateLiensEntity
    {
        public long Id
        { get; set; }

        public string TransId
        { get; set; }
        public string DepositNo
        { get; set; }

        public decimal Amount
        { get; set; }

        public string Deposit_Type
        { get; set; }

        public bool Status
        { get; set; }

        public string BodyName
        { get; set; }

        /// <summary>
        /// RenewalNumber is a string, so it may hold non-numeric text.
        /// </summary>
        public string RenewalNumber
        { get; set; }
    }
}
