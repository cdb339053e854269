/*
 * Stores and reads product barcode detail rows through the C12001_ProductBarCodeDetailsRepository
 * of the unit of work taken from UnitOfWorkOBJ, converting between the DataModel row type and
 * C12001_ProductBarCodeDetailsEntity. Each read builds its own AutoMapper configuration, maps rows
 * to entities, and returns null rather than an empty collection when nothing matches. Each write
 * changes the repository and then calls _unitOfWork.Save(), so an insert, update or delete is
 * persisted before its method returns.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Contains Methods related product barcode details object member
    /// </summary>
    public class C12001_ProductBarCodeDetailsServices : IC12001_ProductBarCodeDetailsServices
    {
        /// <summary>
        /// Every method reaches its repository and Save through this field; the constructor takes
        /// it from UnitOfWorkOBJ rather than creating one.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initilizes product barcode details class
        /// </summary>
        public C12001_ProductBarCodeDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Delete product barcode details based object id
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public bool DeleteProductBarCodeDetailsById(string TransId)
        {
            bool isDeleted = false;

            // Only the empty string is turned away here. Any other value moves on to the query,
            // even one that matches no rows.
            if (TransId != string.Empty)
            {
                var productBarCodeDetails = _unitOfWork.C12001_ProductBarCodeDetailsRepository.GetMany(m => m.TransId == TransId);
                // The check is on the sequence returned, not on what it holds. A non-null result
                // with no matching rows still reaches the delete and the save, and the method
                // returns true.
                if (productBarCodeDetails != null)
                {
                    // All rows that share the TransId are removed in one call, and Save then
                    // commits the removal.
                    _unitOfWork.C12001_ProductBarCodeDetailsRepository.Deletemuliple(productBarCodeDetails);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Get all product barcode details
        /// </summary>
        /// <returns></returns>
        public IEnumerable<C12001_ProductBarCodeDetailsEntity> GetAllProductBarCodeDetails()
        {
            // ToList runs the query once, so the Any check and the mapping both work on the same
            // loaded rows.
            var productBarCodeDetails = _unitOfWork.C12001_ProductBarCodeDetailsRepository.GetAll().ToList();

            // An empty table gives null rather than an empty list, so callers must test for null
            // before enumerating.
            if (productBarCodeDetails.Any())
            {
                // A new mapper configuration is built on every call. ReverseMap also registers the
                // entity-to-row direction, but only row-to-entity mapping is used here.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductBarCodeDetails, C12001_ProductBarCodeDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C12001_ProductBarCodeDetails>, List<C12001_ProductBarCodeDetailsEntity>>(productBarCodeDetails);
            }
            return null;

        }
        /// <summary>
        /// Get product barcode details by transaction id
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public IEnumerable<C12001_ProductBarCodeDetailsEntity> GetProductBarCodeDetails(string TransId)
        {
            // Every row whose TransId equals the argument is returned, so one transaction id can
            // yield several barcode entries. When there are no matches the result is null.
            var productBarCodeDetails = _unitOfWork.C12001_ProductBarCodeDetailsRepository.GetMany(m => m.TransId == TransId).ToList();
            if (productBarCodeDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductBarCodeDetails, C12001_ProductBarCodeDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C12001_ProductBarCodeDetails>, List<C12001_ProductBarCodeDetailsEntity>>(productBarCodeDetails.ToList());
            }

            return null;
        }

        /// <summary>
        /// Get product barcode details entity object by transaction id
        /// </summary>
        /// <param name="transId"></param>
        /// <returns></returns>
        public C12001_ProductBarCodeDetailsEntity GetProductBarCodeDetailsById(string transId)
        {
            // This uses the repository's key lookup instead of a TransId filter. It yields at most
            // one entity, or null when GetByID finds nothing.
            var productBarCodeDetails = _unitOfWork.C12001_ProductBarCodeDetailsRepository.GetByID(transId);
            if (productBarCodeDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductBarCodeDetails, C12001_ProductBarCodeDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<C12001_ProductBarCodeDetails, C12001_ProductBarCodeDetailsEntity>(productBarCodeDetails);
            }
            return null;

        }
        /// <summary>
        /// Insert new product barcode details
        /// </summary>
        /// <param name="ProductBarCodeDetailsEntity"></param>
        /// <returns></returns>
        public string InsertProductBarCodeDetails(C12001_ProductBarCodeDetailsEntity ProductBarCodeDetailsEntity)
        {
            // Nine fields are copied by hand instead of through AutoMapper. A property added to
            // the entity is not stored until it is also added here.
            var productBarCodeDetails = new DataModel.C12001_ProductBarCodeDetails
            {
                CompanyId = ProductBarCodeDetailsEntity.CompanyId,
                BarCode = ProductBarCodeDetailsEntity.BarCode,
                Product = ProductBarCodeDetailsEntity.Product,
                UOM = ProductBarCodeDetailsEntity.UOM,
                Rate = ProductBarCodeDetailsEntity.Rate,
                MRP = ProductBarCodeDetailsEntity.MRP,
                FormatType = ProductBarCodeDetailsEntity.FormatType,
                TransId = ProductBarCodeDetailsEntity.TransId,
                RowId = ProductBarCodeDetailsEntity.RowId
            };
            _unitOfWork.C12001_ProductBarCodeDetailsRepository.Insert(productBarCodeDetails);
            _unitOfWork.Save();
            // After Save, the stored row's BarCode is handed back as the result string.
            return productBarCodeDetails.BarCode;
        }
        /// <summary>
        /// Insert collection of product barcode details
        /// </summary>
        /// <param name="lstProductBarCodeDetailsEntity"></param>
        /// <returns></returns>
        public bool InsertProductBarCodeDetails(List<C12001_ProductBarCodeDetailsEntity> lstProductBarCodeDetailsEntity)
        {
            // Only the entity-to-row map is configured, because this path writes rows and never
            // reads them back.
            var productBarCodeDetails = lstProductBarCodeDetailsEntity.ToList();
            if (productBarCodeDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_ProductBarCodeDetailsEntity, C12001_ProductBarCodeDetails>();
                });
                var mapper = config.CreateMapper();
                var productBarCodeDetailsList = mapper.Map<List<C12001_ProductBarCodeDetailsEntity>, List<C12001_ProductBarCodeDetails>>(productBarCodeDetails);
                _unitOfWork.C12001_ProductBarCodeDetailsRepository.InsertMultiple(productBarCodeDetailsList);
                _unitOfWork.Save();
            }
            // The method returns true in every case that completes, including an empty list, where
            // nothing is inserted or saved.
            return true;
        }
        /// <summary>
        /// Update product barcode details
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="ProductBarCodeDetailsEntity"></param>
        /// <returns></returns>
        public bool UpdateProductBarCodeDetails(string companyId, C12001_ProductBarCodeDetailsEntity ProductBarCodeDetailsEntity)
        {
            bool isUpdated = false;
            if (ProductBarCodeDetailsEntity != null)
            {
                // The row is looked up by companyId through GetByID, and the entity's values are
                // copied onto the fetched row before it is passed to Update.
                var productBarCodeDetails = _unitOfWork.C12001_ProductBarCodeDetailsRepository.GetByID(companyId);

                if (productBarCodeDetails != null)
                {
                    // Only these six values are overwritten. CompanyId, TransId and RowId on the
                    // fetched row keep their stored values.
                    productBarCodeDetails.BarCode = ProductBarCodeDetailsEntity.BarCode;
                    productBarCodeDetails.Product = ProductBarCodeDetailsEntity.Product;
                    productBarCodeDetails.UOM = ProductBarCodeDetailsEntity.UOM;
                    productBarCodeDetails.Rate = ProductBarCodeDetailsEntity.Rate;
                    productBarCodeDetails.MRP = ProductBarCodeDetailsEntity.MRP;
                    productBarCodeDetails.FormatType = ProductBarCodeDetailsEntity.FormatType;
                    _unitOfWork.C12001_ProductBarCodeDetailsRepository.Update(productBarCodeDetails);

                    _unitOfWork.Save();
                    isUpdated = true;
                }

            }
            // The result is false when the entity is null or no row is found, and nothing is saved
            // in either case.
            return isUpdated;
        }
    }
}
