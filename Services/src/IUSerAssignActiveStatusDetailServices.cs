using Entities;
using System;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user active-status assignments.
    /// </summary>
    public interface IUSerAssignActiveStatusDetailServices
    {
        /// <summary>
        /// Get USerAssignActiveStatusDetail based on Id
        /// </summary>
        USerAssignActiveStatusDetailEntity GetUSerAssignActiveStatusDetailById(string Id);

        /// <summary>
        /// Get USerAssignActiveStatusDetail based on UserId
        /// </summary>
        IEnumerable<USerAssignActiveStatusDetailEntity> GetUSerAssignActiveStatusDetail(string UserId);


        /// <summary>
        /// Get all USerAssignActiveStatusDetail
        /// </summary>
        IEnumerable<USerAssignActiveStatusDetailEntity> GetAllUSerAssignActiveStatusDetail();

        /// <summary>
        /// Create USerAssignActiveStatusDetail
        /// </summary>
        string CreateUSerAssignActiveStatusDetail(USerAssignActiveStatusDetailEntity USerAssignActiveStatusDetailEntity);

        /// <summary>
        /// Update USerAssignActiveStatusDetail
        /// </summary>
        bool UpdateUSerAssignActiveStatusDetail(string UserId, USerAssignActiveStatusDetailEntity USerAssignActiveStatusDetailEntity);

        /// <summary>
        ///Delete USerAssignActiveStatusDetail
        /// </summary>
        bool DeleteUSerAssignActiveStatusDetail(string UserId);

        /// <summary>
        /// Returns the status that applies to the user on dtDate, and only one result.
        /// </summary>
        USerAssignActiveStatusDetailEntity GetPresentUSerAssignActiveStatusDetail(string UserId, DateTime dtDate);
    }
}
