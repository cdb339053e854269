/*
 * Defines the operations on guarantor detail records: lookup by id, listing by a transaction type
 * string, full listing, single and list creates, and update and delete by transaction id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_GurantorsDetailsServices
    {
        C13001_GurantorsDetailsEntity GetGurantorsDetailsById(string Id);


        IEnumerable<C13001_GurantorsDetailsEntity> GetGurantorsDetails(string TransType);

        IEnumerable<C13001_GurantorsDetailsEntity> GetAllGurantorsDetails();

        string CreateGurantorsDetails(C13001_GurantorsDetailsEntity GurantorsDetailsEntity);

        /// <summary>
        /// The key is passed apart from the entity, and the signature does not link it to any
        /// entity field.
        /// </summary>
        bool UpdateGurantorsDetails(string TransId, C13001_GurantorsDetailsEntity GurantorsDetailsEntity);

        bool DeleteGurantorsDetails(string TransId);

        bool CreateGurantorsDetails(List<C13001_GurantorsDetailsEntity> lstGurantorsDetailsEntity);


    }
}
