/*
 * Stores SMS transaction message rows, reached either by Companyid or by the pair Transaction and
 * MessageType; Create returns a string, while Update and both Delete members return bool.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface ISmsTransactionDetailsServices
    {
        /// <summary>
        /// Get SMSTransactionDetails based on Companyid
        /// </summary>
        IEnumerable<C10001_SMSTransactionDetailsEntity> GetSMSTransactionDetails(string Companyid);
        /// <summary>
        /// Looks rows up by Transaction and MessageType, the same pair that
        /// DeleteSMSTransactionMessageDetails and UpdateSMSTransactionDetails take.
        /// </summary>
        IEnumerable<C10001_SMSTransactionDetailsEntity> GetSMSTransactionMessageDetails(string Transaction, string MessageType);
        

        /// <summary>
        /// Get all SMSTransactionDetails
        /// </summary>
        IEnumerable<C10001_SMSTransactionDetailsEntity> GetAllSMSTransactionDetails();

        /// <summary>
        /// Create SMSTransactionDetails
        /// </summary>
        string CreateSMSTransactionDetails(C10001_SMSTransactionDetailsEntity SMSTransactionDetailsEntity);

        /// <summary>
        ///Delete SMSTransactionDetails
        /// </summary>
        bool DeleteSMSTransactionDetails(string Companyid);
        /// <summary>
        /// Removes rows by Transaction and MessageType, unlike DeleteSMSTransactionDetails, which
        /// takes only Companyid.
        /// </summary>
        bool DeleteSMSTransactionMessageDetails(string Transaction, string MessageType);

        bool UpdateSMSTransactionDetails(string Transaction, string MessageType, C10001_SMSTransactionDetailsEntity SMSTransactionDetailsEntity);
    }
}
