/*
 * Pairs an account type string with an optional Schedule number that stays null when unset.
 */
using System;

namespace DataModel
{
    public class C10001_AccountTypeScheduleDetails
    {
        public string AccountType { get; set; }

        public Nullable<int> Schedule { get; set; }
    }
}
