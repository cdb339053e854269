/*
 * Declares the operations on denomination detail records, which are created only as a list,
 * filtered by a DateTime, and deleted through a member that takes no key.
 */
using Entities;
using Resolver;
using System;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DenominationDetailsServices
    {

        IEnumerable<C13001_DenominationDetailsEntity> GetAllDenominationDetails();
        /// <summary>
        /// A DateTime carries a time of day, and the signature does not say whether matching
        /// ignores it.
        /// </summary>
        IEnumerable<C13001_DenominationDetailsEntity> GetDenominationDetails(DateTime dtDate);
        bool CreateDenominationDetailsList(List<C13001_DenominationDetailsEntity> lstDenominationDetailsEntity);
        bool DeleteDenominationDetails();


    }
}
