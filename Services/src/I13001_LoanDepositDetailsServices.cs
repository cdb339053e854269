/*
 * Defines the operations on loan deposit records: lookup by id, filtered and full listings, single
 * and list creates, and delete by id. It has no update member.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanDepositDetailsServices
    {
        C13001_LoanDepositDetailsEntity GetLoanDepositeDetailsById(string TransId);

        IEnumerable<C13001_LoanDepositDetailsEntity> GetLoanDepositDetails(string TransId);

        IEnumerable<C13001_LoanDepositDetailsEntity> GetAllLoanDepositDetails();

        string CreateLoanDepositDetails(C13001_LoanDepositDetailsEntity LoanDepositDetailsEntity);
        bool DeleteLoanDepositDetails(string TransId);

        /// <summary>
        /// The batch create returns one bool for the whole list.
        /// </summary>
        bool CreateLoanDepositDetails(List<C13001_LoanDepositDetailsEntity> lstLoanDepositDetailsEntity);



    }
}
