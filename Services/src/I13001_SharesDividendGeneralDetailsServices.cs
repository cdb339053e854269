/*
 * Declares reads, creation, update and deletion for C130001_SharesDividendGeneralDetailsEntity
 * records keyed by string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_SharesDividendGeneralDetailsServices
    {
        C130001_SharesDividendGeneralDetailsEntity GetSharesDividendGeneralDetailsById(string Id);
        IEnumerable<C130001_SharesDividendGeneralDetailsEntity> GetSharesDividendGeneralDetails(string TransId);
        IEnumerable<C130001_SharesDividendGeneralDetailsEntity> GetAllSharesDividendGeneralDetails();
        string CreatSharesDividendGeneralDetails(C130001_SharesDividendGeneralDetailsEntity SharesDividendGeneralDetailsEntity);
        bool UpdateSharesDividendGeneralDetails(string CompanyId, C130001_SharesDividendGeneralDetailsEntity SharesDividendGeneralDetailsEntity);
        bool DeleteSharesDividendGeneralDetails(string Id);

        /// <summary>
        /// Both creates share the name CreatSharesDividendGeneralDetails, so the argument type
        /// alone chooses between them: one entity returns a string, and a List returns a bool.
        /// </summary>
        bool CreatSharesDividendGeneralDetails(List<C130001_SharesDividendGeneralDetailsEntity> lstSharesDividendGeneral);
    }
}
