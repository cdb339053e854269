/*
 * Declares the contract for TransID detail rows, looked up by trans type or by a number and series
 * pair, with an int query and a string query keyed by trans type or number.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ITransIDDetailServices
    {
        /// <summary>
        /// Despite the ById name, this takes a trans type and returns a sequence, not a single
        /// entity.
        /// </summary>
        IEnumerable<C10001_TransIDDetailsEntity> GetTransIDDetailById(string TransType);
        IEnumerable<C10001_TransIDDetailsEntity> GetTransIDDetails(int vNumber, string vSeries);
        IEnumerable<C10001_TransIDDetailsEntity> GetAllTransIDDetails();
        string CreateTransIDDetail(C10001_TransIDDetailsEntity TransIDDetailsEntity);
        /// <summary>
        /// Here the list overload of create returns a string, unlike sibling interfaces where batch
        /// create returns bool.
        /// </summary>
        string CreateTransIDDetail(List<C10001_TransIDDetailsEntity> TransIDDetailsEntity);
        bool UpdateTransIDDetails(string CompanyId, C10001_TransIDDetailsEntity TransIDDetailsEntity);
        bool DeleteTransIDDetails(string Id);
        /// <summary>
        /// Takes a trans type and series and returns an int.
        /// </summary>
        int GetMaxNumberNew(string TransType, string vSeries);
        string GetTransTypeTransIDDetailByVNo(string VNo);
    }
}
