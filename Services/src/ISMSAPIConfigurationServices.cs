/*
 * Declares the contract for SMS API configuration rows: read all, create one, and delete with no
 * filter argument.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ISMSAPIConfigurationServices
    {
        IEnumerable<C10001_SMSAPIConfigurationEntity> GetAllSMSAPIConfigurationDetails();
        string CreateSMSAPIConfigurationDetails(C10001_SMSAPIConfigurationEntity SMSAPIConfigurationDetailsEntity);
        bool DeleteSMSAPIConfigurationDetails();


    }
}
