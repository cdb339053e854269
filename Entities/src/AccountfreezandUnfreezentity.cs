/*
 * Carries an account action record as eight string properties; Date is text too, so this type does
 * no date parsing or validation.
 */
using System;

namespace Entities
{
    public class AccountfreezandUnfreezentity
    {
        public string Date { get; set; }
        public string Action { get; set; }
        public string AccountNo { get; set; }
        public string Type { get; set; }
        public string UserId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Branch { get; set; }
    }
}
