/*
 * Pairs an account type string with an optional Sequence number that stays null when unset.
 */
using System;

namespace DataModel
{
    public class C10001_AccountTypeSequenceDetails
    {
        public string AccountType { get; set; }
        public Nullable<int> Sequence { get; set; }
    }
}
