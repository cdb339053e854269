/*
 * Lists the operations on loan additional account records: lookup by id, filtered and full
 * listings, two create members, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanAdditionalAccountsServiceDetails
    {
        C13001_LoanAdditionalAccountsEntity GetLoansLoanAdditionalAccountsDetailsById(string Id);


        IEnumerable<C13001_LoanAdditionalAccountsEntity> GetLoanAdditionalAccountsDetails(string TransId);

        IEnumerable<C13001_LoanAdditionalAccountsEntity> GetAllLoanAdditionalAccountsDetails();

        /// <summary>
        /// The single create and the list create have different names, so they are not overloads
        /// and each must be called by its own name.
        /// </summary>
        string CreatLoanAdditionalAccountsDetails(C13001_LoanAdditionalAccountsEntity PaymentDetailsEntity);

        bool UpdateLoanAdditionalAccountsDetails(string CompanyId, C13001_LoanAdditionalAccountsEntity PaymentDetailsEntity);

        bool DeleteLoanAdditionalAccountsDetails(string Id);

        bool CreateLoanAdditionalAccountsDetails(List<C13001_LoanAdditionalAccountsEntity> lstPaymentDetailsEntity);


    }
}
