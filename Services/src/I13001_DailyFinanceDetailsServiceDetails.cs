/*
 * Defines the operations on daily finance detail records: lookup by id, filtered and full
 * listings, single and list creates, an update with a separate key, and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DailyFinanceDetailsServiceDetails
    {
        C13001_DailyFinanceDetailsEntity GetDailyFinanceDetailsById(string TransId);
      

        IEnumerable<C13001_DailyFinanceDetailsEntity> GetDailyFinanceDetails(string TransId);

        IEnumerable<C13001_DailyFinanceDetailsEntity> GetAllDailyFinanceDetails();

        /// <summary>
        /// The single create returns a string and the list overload returns a bool; the compiler
        /// picks between them by argument type alone.
        /// </summary>
        string CreateDailyFinanceDetails(C13001_DailyFinanceDetailsEntity LoanOpeningDetailsEntity);

        bool updateDailyFinanceDetails(string CompanyId, C13001_DailyFinanceDetailsEntity LoanOpeningDetailsentity);

        bool DeleteDailyFinanceDetails(string TransId);

        bool CreateDailyFinanceDetails(List<C13001_DailyFinanceDetailsEntity> lstLoanOpeningDetailsEntity);


    }
}
