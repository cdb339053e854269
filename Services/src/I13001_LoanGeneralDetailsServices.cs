/*
 * Lists the operations on loan general detail records. It has two filtered listings, one by
 * transaction id and one by account number, alongside lookup, full listing, create, update and
 * delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanGeneralDetailsServices
    {
        C13001_LoanGeneralDetailsEntity GetLoanGeneralDetailsById(string TransId);
      

        IEnumerable<C13001_LoanGeneralDetailsEntity> GetLoanGeneralDetails(string TransId);
        /// <summary>
        /// Filters on an account number rather than a TransId, and like the other listing it
        /// returns a sequence, not a single entity.
        /// </summary>
        IEnumerable<C13001_LoanGeneralDetailsEntity> GetLoanGeneralDetailsbyAccNo(string AccountNo);

        IEnumerable<C13001_LoanGeneralDetailsEntity> GetAllLoanGeneralDetails();

        string CreateLoanGeneralDetails(C13001_LoanGeneralDetailsEntity LoanGeneralDetailsEntity);

        bool updateLoanGeneralDetails(string CompanyId, C13001_LoanGeneralDetailsEntity LoanGeneralDetailsentity);

        bool DeleteLoanGeneralDetails(string TransId);

        bool CreateLoanGeneralDetails(List<C13001_LoanGeneralDetailsEntity> lstLoanGeneralDetailsEntity);


    }
}
