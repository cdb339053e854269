/*
 * Lists the operations on customer property detail records. Unlike most sibling services, it can
 * delete by a list of entities as well as by a single id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_CustomerPropertyDetailsServices
    {
        C13001_CustomerPropertyDetailsEntity GetCustomerPropertyDetailsById(string Id);
     

        /// <summary>
        /// The listing filters on a string named MasterName, which is a separate parameter from the
        /// Id used by the single lookup.
        /// </summary>
        IEnumerable<C13001_CustomerPropertyDetailsEntity> GetCustomerPropertyDetails(string MasterName);

        IEnumerable<C13001_CustomerPropertyDetailsEntity> GetAllCustomerPropertyDetails();

        string CreateCustomerPropertyDetails(C13001_CustomerPropertyDetailsEntity CustomerPropertyDetailsEntity);

        bool UpdateCustomerPropertyDetails(string CompanyId, C13001_CustomerPropertyDetailsEntity CustomerPropertyDetailsEntity);

        bool DeleteCustomerPropertyDetails(string Id);

        bool CreateCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntity);
        bool DeleteCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntity);

    }
}
