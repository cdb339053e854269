/*
 * Flat row for a collection listing, with account and member identity plus debit and credit
 * amounts.
 */
namespace Entities
{
    public class COLLECTIONDetailsEntity
    {
        public int SocietyCode { get; set; }
        public string Account_No { get; set; }
        public string Member_No { get; set; }
        public string ACCOUNT_NAME { get; set; }
        public string MOBILE_NO { get; set; }
        public string TYPE { get; set; }
        public string ACCOUNT_TYPE { get; set; }
        /// <summary>
        /// DEBIT and CREDIT are non-nullable decimals, so a missing amount reads as zero rather
        /// than null.
        /// </summary>
        public decimal DEBIT { get; set; }
        public decimal CREDIT { get; set; }
        

    }
}
