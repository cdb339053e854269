/*
 * Plain data holder for one bank record tied to a named master. Every value can be set freely and
 * nothing is checked, so unset strings stay null.
 */
using System;

namespace Entities
{
    public class C10001_AccountBankDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string BankName { get; set; }
        public string BankType { get; set; }
        public string BankA_CNo { get; set; }
        public string IFSCCode { get; set; }
        public string BankBranch { get; set; }
        public string BankPhoneNo { get; set; }
        /// <summary>
        /// Nullable, so a record can have no serial number at all, which is not the same as zero.
        /// </summary>
        public Nullable<int> BodySerialNo { get; set; }
    }
}
