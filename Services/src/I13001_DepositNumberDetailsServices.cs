/*
 * Lists the operations on deposit number records: listings, single and list creates, delete by id,
 * and an update that sets an opening amount against an account number.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DepositNumberDetailsServices
    {

        IEnumerable<C13001_DepositNumberDetailsEntity> GetDepositNumberDetails(string TransId);

        IEnumerable<C13001_DepositNumberDetailsEntity> GetAllDepositNumberDetails();

        string CreateDepositNumberDetails(C13001_DepositNumberDetailsEntity DepositNumberDetailsEntity);

        bool DeleteDepositNumberDetails(string TransId);

        /// <summary>
        /// The amount is a decimal, which stores base-ten values exactly, so money sums avoid
        /// binary floating-point rounding.
        /// </summary>
        bool UpdateDepositOpeningBalanceDetails(string AccountNo, decimal OpeningAmount);

        bool CreateDepositNumberDetails(List<C13001_DepositNumberDetailsEntity> lstDepositNumberDetailsEntity);

    }
}
