/*
 * Declares the operations on board detail records: lookup by id, listing by a string filter or in
 * full, single and list creates, update and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_BoardDetailsServices
    {
        C13001_BoardDetailsEntity GetBoardDetailById(string Id);


        IEnumerable<C13001_BoardDetailsEntity> GetBoardDetails(string TransId);


        /// <summary>
        /// The interface promises only IEnumerable, so a caller needing a count or an index should
        /// materialize the sequence once.
        /// </summary>
        IEnumerable<C13001_BoardDetailsEntity> GetAllBoardDetails();

        string CreateBoardDetail(C13001_BoardDetailsEntity BoardsDetailsEntity);

        bool UpdateBoardDetails(string CompanyId, C13001_BoardDetailsEntity BoardDetailsEntity);

        bool DeleteBoardDetails(string Id);
        bool CreateBoardDetail(List<C13001_BoardDetailsEntity> lstBoardsDetailsEntity);


    }
}
