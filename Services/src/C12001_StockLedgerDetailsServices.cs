/*
 * Moves stock ledger detail rows between the entity type callers use and the data-model type the
 * repository stores, through a unit of work taken from a static holder. Inserts, deletes and
 * updates each call Save at once, and the update loops save once per matched row. Lookups key on
 * TransId, sometimes narrowed by product, batch or MRP. Each method that maps builds its own
 * AutoMapper configuration when called, and the list reads return null rather than an empty list
 * when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
   public class C12001_StockLedgerDetailsServices : I12001_StockLedgerDetailsServices
    {
        /// <summary>
        /// Every write here goes through this unit of work, and Save on it commits the changes.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_StockLedgerDetailsServices()
        {
            // The unit of work is read from the static UnitOfWorkOBJ holder, not passed in, so the
            // service uses whatever that holder exposes when the service is built.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the listed fields one by one; any property of the data model not listed keeps its
        /// default. It returns the caller's own TransId, not a generated key.
        /// </summary>
        public string CreatStockLedgerDetails(C12001_StockLedgerDetailsEntity StockLedgerDetailsEntity)
        {
            C12001_StockLedgerDetails _objE = new C12001_StockLedgerDetails
            {
                TransId = StockLedgerDetailsEntity.TransId,
                RowId = StockLedgerDetailsEntity.RowId,
                BodySerialNo = StockLedgerDetailsEntity.BodySerialNo,
                ProductId = StockLedgerDetailsEntity.ProductId,
                ProductBatch=StockLedgerDetailsEntity.ProductBatch,
                Location=StockLedgerDetailsEntity.Location,
                Bin=StockLedgerDetailsEntity.Bin,
                ReceivedQty = StockLedgerDetailsEntity.ReceivedQty,
                ReceivedQtyInSKU = StockLedgerDetailsEntity.ReceivedQtyInSKU,
                ReceivedValue = StockLedgerDetailsEntity.ReceivedValue,
                IssuedQty = StockLedgerDetailsEntity.IssuedQty,
                IssuedQtyInSKU = StockLedgerDetailsEntity.IssuedQtyInSKU,
                IssuedValue = StockLedgerDetailsEntity.IssuedValue,
                Date = StockLedgerDetailsEntity.Date,
                BodyName = StockLedgerDetailsEntity.BodyName,
                UOM = StockLedgerDetailsEntity.UOM,
                AUOM = StockLedgerDetailsEntity.AUOM,
                MRP=StockLedgerDetailsEntity.MRP
            };
            _unitOfWork.C12001_StockLedgerDetailsRepository.Insert(_objE);
            _unitOfWork.Save();
            return _objE.TransId;
        }

       public bool CreatStockLedgerDetails(List<C12001_StockLedgerDetailsEntity> lstStockLedgerDetailsEntity)
        {
            // ToList throws on a null list, so callers must pass a list, even an empty one.
            var searchResults = lstStockLedgerDetailsEntity.ToList();
            // An empty list skips the insert and Save, yet the method still returns true.
            if (searchResults.Any())
            {
                // AutoMapper pairs properties by name, so entity and data-model fields with
                // different names are not copied.
                var _stockLedgerEntityToDataModelMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_StockLedgerDetailsEntity, C12001_StockLedgerDetails>()).CreateMapper();

                var _iEnumerableDataModel = _stockLedgerEntityToDataModelMapper.Map<List<C12001_StockLedgerDetailsEntity>, List<C12001_StockLedgerDetails>>(searchResults);
                _unitOfWork.C12001_StockLedgerDetailsRepository.InsertMultiple(_iEnumerableDataModel);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteStockLedgerDetails(string TransId)
        {
            var result = false;

            // Only the empty string is rejected, so a null TransId still reaches the query.
            if (TransId != string.Empty)
            {
                var model = _unitOfWork.C12001_StockLedgerDetailsRepository.GetMany(x => x.TransId == TransId);

                // The result is true whenever GetMany returns an object, including when it matched
                // no rows.
                if (model != null)
                {
                    _unitOfWork.C12001_StockLedgerDetailsRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }

            return result;
        }

        public IEnumerable<C12001_StockLedgerDetailsEntity> GetAllStockLedgerDetails()
        {

            var searchResults = _unitOfWork.C12001_StockLedgerDetailsRepository.GetAll().ToList();
            // With no rows the method returns null instead of an empty list, so callers must check
            // for null before iterating.
            if (searchResults.Any())
            {
                var _stockLedgerDataModelToEntityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_StockLedgerDetails, C12001_StockLedgerDetailsEntity>().ReverseMap()).CreateMapper();

                return _stockLedgerDataModelToEntityMapper.Map<List<C12001_StockLedgerDetails>, List<C12001_StockLedgerDetailsEntity>>(searchResults);
            }
            return null;

        }

        public IEnumerable<C12001_StockLedgerDetailsEntity> GetStockLedgerDetails(string TransId)
        {
            // Unlike GetStockLedgerDetailsById, this returns every row sharing the TransId, so one
            // transaction can have several detail rows.
            var searchResults = _unitOfWork.C12001_StockLedgerDetailsRepository.GetMany(x => x.TransId == TransId).ToList();
            if (searchResults.Any())
            {
                var _stockLedgerDataModelToEntityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_StockLedgerDetails, C12001_StockLedgerDetailsEntity>().ReverseMap()).CreateMapper();
                return _stockLedgerDataModelToEntityMapper.Map<List<C12001_StockLedgerDetails>, List<C12001_StockLedgerDetailsEntity>>(searchResults.ToList());
            }
            return null;
        }


       public bool updateMRPByUsingProductAndBatch(string Product, string BatchId, string TransId, decimal MRP)
        {
            var result = false;
            // Only Product is checked for null; BatchId and TransId go into the filter as given,
            // so a null batch matches only rows whose batch is null.
            if (Product != null)
            {
                var model = _unitOfWork.C12001_StockLedgerDetailsRepository.GetMany(x => x.ProductId == Product && x.ProductBatch == BatchId && x.TransId == TransId);

                if (model != null)
                {
                    // Result stays false when no row matches the product, batch and transaction
                    // together.
                    if (model.Any())
                    {
                        foreach (var m in model)
                        {
                            m.MRP = MRP;
                            _unitOfWork.C12001_StockLedgerDetailsRepository.Update(m);
                            // Save runs inside the loop, so each row is committed separately; if a
                            // later Save fails, rows saved earlier stay changed.
                            _unitOfWork.Save();
                            result = true;
                        }
                    }




                }
            }
            return result;
        }

        public bool updateQuantityByUsingProductAndBatch(string Product, string BatchId, string TransId, decimal Quantity, decimal QuantityINSKU,decimal Gross)
        {
            var result = false;
            if (Product != null)
            {
                var model = _unitOfWork.C12001_StockLedgerDetailsRepository.GetMany(x => x.ProductId == Product && x.ProductBatch == BatchId && x.TransId == TransId);

                if (model != null)
                {
                    if (model.Any())
                    {
                        foreach (var m in model)
                        {
                            
                            // The received figures are replaced, not added to: passing 5 when the
                            // row holds 3 leaves 5. Issued fields are left as they were.
                            m.ReceivedQty = Quantity;
                            m.ReceivedQtyInSKU = QuantityINSKU;
                            m.ReceivedValue = Gross;

                            _unitOfWork.C12001_StockLedgerDetailsRepository.Update(m);
                            _unitOfWork.Save();
                            result = true;
                        }
                    }




                }
            }
            return result;
        }

       public bool DeleteStockLedgerByProductBatchMRPDetails(string Prodcut,string Batch,string TransId,decimal MRP)
        {
            var result = false;

            // Only the empty string is rejected here, so a null TransId still reaches the query.
            if (TransId != string.Empty)
            {
                // MRP must match exactly as a decimal, so a row at 10.50 is not deleted when 10.5
                // is passed only if the stored value differs; rows of the same product and batch
                // at another MRP stay.
                var model = _unitOfWork.C12001_StockLedgerDetailsRepository.GetMany(x => x.TransId == TransId && x.ProductId==Prodcut && x.ProductBatch==Batch && x.MRP==MRP);

                if (model != null)
                {
                    _unitOfWork.C12001_StockLedgerDetailsRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }

            return result;
        }

        public C12001_StockLedgerDetailsEntity GetStockLedgerDetailsById(string TransId)
        {
            // GetByID looks the row up by its key, and this method passes TransId as that key,
            // returning one row or null.
            var objDetails = _unitOfWork.C12001_StockLedgerDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C12001_StockLedgerDetails, C12001_StockLedgerDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C12001_StockLedgerDetails, C12001_StockLedgerDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The parameter named CompanyId is passed to GetByID as the row key, so callers must
        /// supply the key of the row to change.
        /// </summary>
        public bool UpdateStockLedgerDetails(string CompanyId, C12001_StockLedgerDetailsEntity StockLedgerDetailsEntity)
        {
            bool result = false;
            if (StockLedgerDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C12001_StockLedgerDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_StockLedgerDetailsEntity, DataModel.C12001_StockLedgerDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded object copies every property with a matching name,
                    // so entity fields left unset overwrite the stored values, key fields
                    // included.
                    mapper.Map(StockLedgerDetailsEntity, objDetails);
                    _unitOfWork.C12001_StockLedgerDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False means either a null entity or no row found for the key; the two cases are not
            // told apart.
            return result;
        }
    }
}
