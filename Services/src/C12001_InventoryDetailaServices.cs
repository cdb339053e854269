/*
 * Reads, inserts, updates and deletes inventory detail rows through the repository of a shared
 * unit of work, converting between the DataModel row type and the Entities type. Each read method
 * builds its own AutoMapper configuration, maps the loaded rows and returns null instead of an
 * empty list when nothing matches. The write methods change rows through the repository and then
 * call Save on the unit of work, so each public call commits its own changes. Rows are chosen by
 * transaction id, product, batch and MRP, or by the repository's key lookup.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
   public class C12001_InventoryDetailaServices: I12001_InventoryDetailaServices
    {
        /// <summary>
        /// Set once in the constructor; every repository call and every Save in this class goes
        /// through this object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Takes the unit of work from UnitOfWorkOBJ instead of creating one, so this service works
        /// on whatever object that member holds.
        /// </summary>
        public C12001_InventoryDetailaServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Removes every detail row whose TransId equals the argument, then saves. Only the empty
        /// string is rejected, so a null TransId passes the check and is used in the filter. The
        /// result is true whenever GetMany returns a non-null result, even one that matched no
        /// rows.
        /// </summary>
        public bool DeleteInventoryDetailsById(string TransId)
        {
            bool Status = false;
            if (TransId!=string.Empty)
            {
                var Details= _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.TransId == TransId);
                if (Details!=null)
                {
                    _unitOfWork.C12001_InventoryDetailsRepository.Deletemuliple(Details);
                    _unitOfWork.Save();
                    Status = true;
                }
            }
            return Status;
        }

        public IEnumerable<C12001_InventoryDetailsEntity> GetAllInventoryDetails()
        {
            // ToList runs the query once, so Any and the mapping both work on the same loaded
            // rows.
            var lstInventoryDetails = _unitOfWork.C12001_InventoryDetailsRepository.GetAll().ToList();
            if (lstInventoryDetails.Any())
            {
                // The mapping is configured again on every call and matches properties by name.
                // ReverseMap also registers the entity-to-row direction, which this method does
                // not use.
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryDetails, C12001_InventoryDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var lstInventoryDetailsEntity = mapper.Map<List<C12001_InventoryDetails>, List<C12001_InventoryDetailsEntity>>(lstInventoryDetails);
                return lstInventoryDetailsEntity;
            }
            // Callers get null, not an empty sequence, when the table has no rows, and must check
            // for it.
            return null;
        }

        /// <summary>
        /// Returns every row of one transaction mapped to entities, or null when the transaction
        /// has no rows.
        /// </summary>
        public IEnumerable<C12001_InventoryDetailsEntity> GetInventoryDetails(string TransId)
        {
            IEnumerable<C12001_InventoryDetails> lstInventoryDetails = _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstInventoryDetails.Any())
            {
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryDetails, C12001_InventoryDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var lstInventoryDetailsEntity = mapper.Map<List<C12001_InventoryDetails>, List<C12001_InventoryDetailsEntity>>(lstInventoryDetails.ToList());
                return lstInventoryDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Works like GetInventoryDetails but filters on Product, so it returns matching rows from
        /// any transaction.
        /// </summary>
        public IEnumerable<C12001_InventoryDetailsEntity> GetInventoryProductDetails(string Product)
        {
            IEnumerable<C12001_InventoryDetails> lstInventoryDetails = _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.Product == Product).ToList();
            if (lstInventoryDetails.Any())
            {
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryDetails, C12001_InventoryDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var lstInventoryDetailsEntity = mapper.Map<List<C12001_InventoryDetails>, List<C12001_InventoryDetailsEntity>>(lstInventoryDetails.ToList());
                return lstInventoryDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Copies the listed fields by hand into a new row, inserts it and saves at once. The
        /// return value is the new row's Product, not a generated key. A null argument fails on the
        /// first property read.
        /// </summary>
        public string InsertInventoryDetails(C12001_InventoryDetailsEntity inventoryDetailsEntity)
        {
            var lstinventoryDetails = new C12001_InventoryDetails
            {
                TransId = inventoryDetailsEntity.TransId,
                Product = inventoryDetailsEntity.Product,
                ProductBatch = inventoryDetailsEntity.ProductBatch,
                BarCode = inventoryDetailsEntity.BarCode,
                UOM = inventoryDetailsEntity.UOM,
                AUOM = inventoryDetailsEntity.AUOM,
                Bin = inventoryDetailsEntity.Bin,
                ConversionFactor = inventoryDetailsEntity.ConversionFactor,
                Discount_A_C = inventoryDetailsEntity.Discount_A_C,
                Inclusive =inventoryDetailsEntity.Inclusive,
                Quantity =inventoryDetailsEntity.Quantity,
                QuantityInSKU =inventoryDetailsEntity.QuantityInSKU,
                AfterDiscount =inventoryDetailsEntity.AfterDiscount,
                Rate =inventoryDetailsEntity.Rate,
                Discount =inventoryDetailsEntity.Discount,
                Discount__ =inventoryDetailsEntity.Discount__,
                Gross =inventoryDetailsEntity.Gross,
                MRP =inventoryDetailsEntity.MRP,
                BodySerialNo =inventoryDetailsEntity.BodySerialNo,
                RowId =inventoryDetailsEntity.RowId,
                TRowId =inventoryDetailsEntity.TRowId,
                TBillRef =inventoryDetailsEntity.TBillRef,
                AgstNo =inventoryDetailsEntity.AgstNo,
                ContraAccount =inventoryDetailsEntity.ContraAccount,
                Net =inventoryDetailsEntity.Net,
                OrderedQtyInSKU =inventoryDetailsEntity.OrderedQtyInSKU,
                OrderedQuantity =inventoryDetailsEntity.OrderedQuantity,
                PendingQtyInSKU =inventoryDetailsEntity.PendingQtyInSKU,
                PendingQuantity =inventoryDetailsEntity.PendingQuantity,
                Tax =inventoryDetailsEntity.Tax,
                TTransId =inventoryDetailsEntity.TTransId,
                FreeQuality=inventoryDetailsEntity.FreeQuality,
                FreeQualityInSKU =inventoryDetailsEntity.FreeQualityInSKU,
                FreeUOM = inventoryDetailsEntity.FreeUOM,
                FreeConversion =inventoryDetailsEntity.FreeConversion,
                Location=inventoryDetailsEntity.Location

            };
            _unitOfWork.C12001_InventoryDetailsRepository.Insert(lstinventoryDetails);
            _unitOfWork.Save();
            return lstinventoryDetails.Product;
        }

        /// <summary>
        /// Maps the whole list by property name and inserts it with a single Save. An empty list
        /// writes nothing, yet the result is true in every case, and a null list makes ToList
        /// throw.
        /// </summary>
        public bool InsertInventoryDetails(List<C12001_InventoryDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            var seqments = lstAccountLedgerDetailsEntity.ToList();
            if (seqments.Any())
            {
                var mapperconfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryDetailsEntity, C12001_InventoryDetails>();
                });
                var mapper = mapperconfig.CreateMapper();
                var mappedsegment = mapper.Map<List<C12001_InventoryDetailsEntity>, List<C12001_InventoryDetails>>(seqments);
                _unitOfWork.C12001_InventoryDetailsRepository.InsertMultiple(mappedsegment);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Sets MRP on each row that matches product, batch and transaction, saving after each row.
        /// Returns false when Product is null or nothing matched, and true otherwise. For example,
        /// three matching rows give three Update and Save calls and a true result.
        /// </summary>
        public bool updateInvenMRPByUsingProductAndBatch(string Product,string BatchId,string TransId, decimal MRP)
        {
            bool Status = false;
            if (Product!=null)
            {
                var lstrecords = _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.Product == Product && p.ProductBatch ==  BatchId && p.TransId == TransId);
                if (lstrecords != null && lstrecords.Any())
                {
                    foreach (var item in lstrecords)
                    {
                        item.MRP = MRP;
                        _unitOfWork.C12001_InventoryDetailsRepository.Update(item);
                        _unitOfWork.Save();
                        Status = true;
                    }
                }
            }
            return Status;
        }
        /// <summary>
        /// Overwrites the quantities and the gross amount of each row that matches product, batch
        /// and transaction. It saves after each row and reports whether any row changed.
        /// </summary>
        public bool updateInvenQuantityByUsingProductAndBatch(string Product,string BatchId,string TransId,decimal Quantity,decimal QuantityInSKU,decimal Gross) {
            bool Status = false;
            if (Product!=null) {
                var lstrecords = _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.Product == Product && p.ProductBatch == BatchId && p.TransId == TransId);
                if (lstrecords != null && lstrecords.Any()) {
                    foreach (var item in lstrecords) {
                        item.Quantity = Quantity;
                        item.QuantityInSKU = QuantityInSKU;
                        item.Gross = Gross;
                        // Net and AfterDiscount are set equal to Gross, which replaces any
                        // discount or tax they held. For example, a Gross of 500 leaves Net and
                        // AfterDiscount at 500 as well.
                        item.Net = Gross;
                        item.AfterDiscount = Gross;
                        _unitOfWork.C12001_InventoryDetailsRepository.Update(item);
                        _unitOfWork.Save();
                        Status = true;
                    }
                }
            }
            return Status;
        }
        /// <summary>
        /// Deletes the rows of one transaction that match the product, the batch and exactly the
        /// given MRP; rows of the same batch at another MRP stay. As in DeleteInventoryDetailsById,
        /// true only means GetMany returned a non-null result.
        /// </summary>
        public bool DeleteInvenMRPByUsingProductAndBatch(string Product,string Batch,string TransId,decimal MRP)
        {
            bool Status = false;
            if (TransId != string.Empty)
            {
                var Details = _unitOfWork.C12001_InventoryDetailsRepository.GetMany(p => p.TransId == TransId && p.Product==Product && p.ProductBatch==Batch && p.MRP==MRP);
                if (Details != null)
                {
                    _unitOfWork.C12001_InventoryDetailsRepository.Deletemuliple(Details);
                    _unitOfWork.Save();
                    Status = true;
                }
            }
            return Status;
        }

        /// <summary>
        /// Unlike GetInventoryDetails, this uses the repository's key lookup and returns a single
        /// mapped entity, or null if no row has that key.
        /// </summary>
        public C12001_InventoryDetailsEntity GetInventoryDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C12001_InventoryDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C12001_InventoryDetails, C12001_InventoryDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C12001_InventoryDetails, C12001_InventoryDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the row whose key equals companyId, copies every same-named property of the entity
        /// onto it and saves. Returns false when the entity is null or no row has that key.
        /// </summary>
        public bool UpdateInventoryDetails(string companyId, C12001_InventoryDetailsEntity inventoryDetailsEntity)
        {
            bool result = false;
            if (inventoryDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C12001_InventoryDetailsRepository.GetByID(companyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_InventoryDetailsEntity, DataModel.C12001_InventoryDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the loaded object overwrites its matching properties with the
                    // entity's values, null values included, instead of creating a new row.
                    mapper.Map(inventoryDetailsEntity, objDetails);
                    _unitOfWork.C12001_InventoryDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
