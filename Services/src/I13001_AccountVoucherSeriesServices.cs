/*
 * Lists the operations on account voucher series records, with three delete overloads that the
 * compiler picks by argument: one id, a list of entities, or no argument.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AccountVoucherSeriesServices
    {

        IEnumerable<C13001_AccountVoucherSeriesDetailsEntity> GetAccountVoucherSeriesDetails(string ID);
        IEnumerable<C13001_AccountVoucherSeriesDetailsEntity> GetAllAccountVoucherSeriesDetails();
        string CreateAccountVoucherSeriesDetails(C13001_AccountVoucherSeriesDetailsEntity AccountVoucherSeriesDetailsEntity);
        bool DeleteAccountVoucherSeriesDetails(string ID);
        /// <summary>
        /// The parameterless overload takes no key, so the interface leaves it to the
        /// implementation to decide which records it removes.
        /// </summary>
        bool DeleteAccountVoucherSeriesDetails();
        bool CreateAccountVoucherSeriesDetails(List<C13001_AccountVoucherSeriesDetailsEntity> lstAccountVoucherSeriesDetailsEntity);
        bool DeleteAccountVoucherSeriesDetails(List<C13001_AccountVoucherSeriesDetailsEntity> lstAccountVoucherSeriesDetailsEntity);


    }
}
