/*
 * Declares the operations on C13001_LoanReceivedDetailsEntity records: lookups by one string key
 * or with no filter, plus create, update and delete.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanReceivedDetails
    {
        C13001_LoanReceivedDetailsEntity GetLoanReceivedDetailsById(string Id);
        IEnumerable<C13001_LoanReceivedDetailsEntity> GetLoanReceivedDetails(string TransId);
        IEnumerable<C13001_LoanReceivedDetailsEntity> GetAllLoanReceivedDetails();
        string CreateLoanReceivedDetails(C13001_LoanReceivedDetailsEntity LoanOtherDetailsEntity);
        bool UpdateLoanReceivedDetails(string CompanyId, C13001_LoanReceivedDetailsEntity LoanOtherDetailsEntity);
        bool DeleteLoanReceivedDetails(string Id);

        /// <summary>
        /// Overloads the single-entity create by argument type; a List argument picks this version,
        /// which returns a bool instead of the string the single form returns.
        /// </summary>
        bool CreateLoanReceivedDetails(List<C13001_LoanReceivedDetailsEntity> lstLoanOtherDetails);
    }
}
