/*
 * Declares the contract for SMS report rows, read or deleted by a company id string, or looked up
 * by report name and type with an optional message type.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ISMSReportsDetailsServices
    {

        IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsDetails(string Companyid);
        IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsMessageDetails(string ReportName, string ReportType, string MessageType);
        /// <summary>
        /// Without the message type, this overload is narrowed only by report name and type.
        /// </summary>
        IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsMessageDetails(string ReportName, string ReportType);
        IEnumerable<C10001_SMSReportsDetailsEntity> GetAllSMSReportsDetails();
        string CreateSMSReportsDetails(C10001_SMSReportsDetailsEntity SMSReportsDetailsEntity);
        bool DeleteSMSReportsDetails(string Companyid);
        bool DeleteSMSReportsMessageDetails(string ReportName, string ReportType, string MessageType);
        /// <summary>
        /// The update is keyed by report and message type strings rather than by company id.
        /// </summary>
        bool UpdateSMSReportsDetails(string Report, string MessageType, C10001_SMSReportsDetailsEntity SMSReportsDetailsEntity);


    }
}
