/*
 * Declares reads, creation, update and deletion for C13001_LoanRescheduleDetailsEntity records,
 * with every lookup keyed by a single string.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_LoanRescheduleDetailsServices
    {
        /// <summary>
        /// Returns one entity, while GetLoanRescheduleDetails takes the same string parameter type
        /// and returns a sequence.
        /// </summary>
        C13001_LoanRescheduleDetailsEntity GetLoanRescheduleDetailsById(string TransId);
        IEnumerable<C13001_LoanRescheduleDetailsEntity> GetLoanRescheduleDetails(string TransId);
        IEnumerable<C13001_LoanRescheduleDetailsEntity> GetAllLoanRescheduleDetails();
        string CreateLoanRescheduleDetails(C13001_LoanRescheduleDetailsEntity LoanGeneralDetailsEntity);
        bool updateLoanRescheduleDetails(string CompanyId, C13001_LoanRescheduleDetailsEntity LoanGeneralDetailsentity);
        bool DeleteLoanRescheduleDetails(string TransId);
        
        /// <summary>
        /// A List argument resolves to this overload; the single-entity form returns a string
        /// instead of this bool.
        /// </summary>
        bool CreateLoanRescheduleDetails(List<C13001_LoanRescheduleDetailsEntity> lstLoanGeneralDetailsEntity);
    }
}
