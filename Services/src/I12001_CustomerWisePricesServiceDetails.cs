/*
 * Declares the contract for customer-wise price rows, which are read or deleted by a master id
 * string and created singly or as a list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_CustomerWisePricesServiceDetails
    {
        IEnumerable<C12001_CustomerWisePricesEntity> GetCustomerWisePricesDetails(string MasterId);
        IEnumerable<C12001_CustomerWisePricesEntity> GetAllCustomerWisePricesDetails();
        string CreateCustomerWisePricesDetails(C12001_CustomerWisePricesEntity MasterMRPEntity);
        bool DeleteCustomerWisePricesDetails(string MasterId);
        bool CreateCustomerWisePricesDetails(List<C12001_CustomerWisePricesEntity> lstMasterMRPEntity);
        /// <summary>
        /// This delete overload takes the entity list instead of the master id.
        /// </summary>
        bool DeleteCustomerWisePricesDetails(List<C12001_CustomerWisePricesEntity> lstMasterMRPEntity);
    }
}
