/*
 * Declares the operations on loan EMI detail records: lookup by id, filtered and full listings,
 * single and list creates, update and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanEMIDetailsServices
    {
        /// <summary>
        /// The Entities prefix binds this return type to that namespace, even if Services held a
        /// type of the same name.
        /// </summary>
        Entities.C13001_LoanEMIDetailsEntity GetLoanEMIDetailsById(string Id);

        IEnumerable<C13001_LoanEMIDetailsEntity> GetLoanEMIDetails(string TransId);

        IEnumerable<C13001_LoanEMIDetailsEntity> GetAllLoanEMIDetails();

        string CreateLoanEMIDetails(C13001_LoanEMIDetailsEntity LoanOtherDetailsEntity);

        bool UpdateLoanEMIDetails(string CompanyId, C13001_LoanEMIDetailsEntity LoanOtherDetailsEntity);

        bool DeleteLoanEMIDetails(string Id);

        bool CreateLoanEMIDetails(List<C13001_LoanEMIDetailsEntity> lstLoanOtherDetails);



    }
}
