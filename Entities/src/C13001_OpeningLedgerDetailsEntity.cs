/*
 * One opening ledger entry for an account and customer, with debit, credit, interest amount, date
 * and remarks.
 */
using System;

namespace Entities
{
    public class C13001_OpeningLedgerDetailsEntity
    {
        public string TransId
        { get; set; }

        public string AccountNo
        { get; set; }

        public string Account
        { get; set; }

        public string Customer
        { get; set; }

        /// <summary>
        /// Debit and Credit are separate nullable decimals, so a row may set one, both or neither;
        /// nothing here enforces a choice.
        /// </summary>
        public decimal? Debit
        { get; set; }

        public decimal? Credit
        { get; set; }

        public decimal? InterestAmount
        { get; set; }

        public DateTime? Date
        { get; set; }

        public string Remarks
        { get; set; }

    }
}
