/*
 * Declares the contract for product order rows, read or deleted by a master name string and
 * created singly or as a list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_ProductOrderDetailsServices
    {
        IEnumerable<C12001_ProductOrderDetailsEntity> GetProductOrderDetails(string MasterName);
        IEnumerable<C12001_ProductOrderDetailsEntity> GetAllProductOrderDetails();
        string CreateProductOrderDetails(C12001_ProductOrderDetailsEntity ProductOrderDetailsEntity);
        bool DeleteProductOrderDetails(string MasterName);
        bool CreateProductOrderDetails(List<C12001_ProductOrderDetailsEntity> lstProductOrderDetailsEntity);
        /// <summary>
        /// This delete takes the entity list instead of the master name.
        /// </summary>
        bool DeleteProductOrderDetails(List<C12001_ProductOrderDetailsEntity> lstProductOrderDetailsEntity);
    }
}
