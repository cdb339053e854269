/*
 * One receipt row for a society, listing the member, account and contact fields.
 */
using System;

namespace Entities
{
    public class ReceiptDetailsEntity
    {
        public int SocietyCode { get; set; }
        public DateTime Date { get; set; }
        public string ReceiptNo { get; set; }
        public string MEMBER_NO { get; set; }
        public string ACCOUNT_NO { get; set; }
        public string ACCOUNT_NAME { get; set; }
        public string MOBILE_NO { get; set; }
        public string TYPE { get; set; }
        public string ACCOUNT_TYPE { get; set; }
        /// <summary>
        /// AMOUNT is a string, unlike the decimal DEBIT and CREDIT of the collection row, so no
        /// arithmetic or rounding happens on it here.
        /// </summary>
        public string AMOUNT { get; set; }

    }
}
