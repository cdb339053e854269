/*
 * Stores, lists and removes profit-and-loss transfer lines through the unit of work held in the
 * static UnitOfWorkOBJ holder. Single creates copy four fields by hand, and list creates map the
 * whole batch with AutoMapper. Both insert through the repository and then call Save. Readers
 * query the repository, build a fresh mapper on each call to turn data-model rows into entity
 * objects, and return null when nothing is found. Deletion works on every line sharing a TransId.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
  /// <summary>
  /// Service for profit-and-loss transfer lines, grouped by TransId.
  /// </summary>
  public  class C10001_PLTransferDetailsServices : IPLTransferDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_PLTransferDetailsServices()
        {
            // The instance comes from the static holder when the service is built, so every
            // service made this way uses whatever unit of work that holder has at that moment.
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreatePLTransferDetails(C10001_PLTransferDetailsEntity PLTransferDetailsEntity)
        {
            // Only TransId, Account, Amount and RowId are copied. Any other field on the entity is
            // left at its default in the stored row.
            DataModel.C10001_PLTransferDetails PLTransferDetailsRepository = new DataModel.C10001_PLTransferDetails()
            {
                 TransId =PLTransferDetailsEntity.TransId,
                 Account= PLTransferDetailsEntity.Account,
                 Amount= PLTransferDetailsEntity.Amount,
                 RowId= PLTransferDetailsEntity.RowId

            };
            _unitOfWork.C10001_PLTransferDetailsRepository.Insert(PLTransferDetailsRepository);
            _unitOfWork.Save();
            // The returned value is the TransId the caller supplied, read back from the new row.
            return PLTransferDetailsRepository.TransId;
        }
        /// <summary>
        /// An empty list inserts nothing but still returns true.
        /// </summary>
        public bool CreatePLTransferDetailsList(List<C10001_PLTransferDetailsEntity> PLTransferDetailsEntity)
        {
            // ToList on a null argument throws ArgumentNullException, so a null list fails here
            // rather than returning true.
            List<C10001_PLTransferDetailsEntity> PLTransferDetailsEntityList = PLTransferDetailsEntity.ToList();
            if (PLTransferDetailsEntityList.Any() == true)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // AutoMapper matches properties by name, so entity fields with no same-named
                    // column on the data-model type are not carried over.
                    cfg.CreateMap<C10001_PLTransferDetailsEntity, DataModel.C10001_PLTransferDetails>();
                });
                IMapper mapper = config.CreateMapper();
                List<DataModel.C10001_PLTransferDetails> PLTransferDetailsRepository = mapper.Map<List<C10001_PLTransferDetailsEntity>, List<DataModel.C10001_PLTransferDetails>>(PLTransferDetailsEntityList);
                _unitOfWork.C10001_PLTransferDetailsRepository.InsertMultiple(PLTransferDetailsRepository);
                // One Save follows the whole batch. The list is committed together, unlike the
                // per-line saves in DeletePLTransferDetails.
                _unitOfWork.Save();
            }
            return true;
        }
        /// <summary>
        /// Every line that shares the TransId is removed. Each removal is saved on its own, so a
        /// failure partway through leaves the earlier lines already deleted.
        /// </summary>
        public bool DeletePLTransferDetails(string TransId)
        {
            bool isDeleted = false;
            // Only the empty string is rejected. A null TransId passes and is compared against the
            // stored TransId values in the query.
            if (TransId != string.Empty)
            {
                var PLTransferDetailsRepository = _unitOfWork.C10001_PLTransferDetailsRepository.GetMany(p => p.TransId == TransId);
                if (PLTransferDetailsRepository != null)
                {
                    // ToList takes a snapshot of the lines first, so deleting them does not change
                    // the sequence while the loop is still going through it.
                    foreach(var item in PLTransferDetailsRepository.ToList())
                    {
                        _unitOfWork.C10001_PLTransferDetailsRepository.Delete(item);
                        _unitOfWork.Save();
                    }
                    
                    // This is set whenever GetMany returned a sequence, including one with no
                    // matching lines.
                    isDeleted = true;
                }

            }

            return isDeleted;
        }
        public IEnumerable<C10001_PLTransferDetailsEntity> GetAllPLTransferDetails()
        {
            List<DataModel.C10001_PLTransferDetails> PLTransferDetailsRepositoryList = _unitOfWork.C10001_PLTransferDetailsRepository.GetAll().ToList();
            // An empty table yields null, not an empty sequence, so callers must check for null
            // before enumerating.
            if (PLTransferDetailsRepositoryList != null && PLTransferDetailsRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PLTransferDetails, C10001_PLTransferDetailsEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var PLTransferDetailsEntity = mapper.Map<List<DataModel.C10001_PLTransferDetails>, List<C10001_PLTransferDetailsEntity>>(PLTransferDetailsRepositoryList);
                return PLTransferDetailsEntity;
            }
            return null;
        }
        /// <summary>
        /// Returns null when the TransId has no lines.
        /// </summary>
        public IEnumerable<C10001_PLTransferDetailsEntity> GetPLTransferDetails(string TransId)
        {
            // The query is materialised once here, so the Any check and the mapping both read the
            // same in-memory list.
            var listEntity = _unitOfWork.C10001_PLTransferDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (listEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PLTransferDetails, C10001_PLTransferDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var lstEntities = mapper.Map<List<DataModel.C10001_PLTransferDetails>, List<C10001_PLTransferDetailsEntity>>(listEntity.ToList());
                return lstEntities;
            }
            return null;
        }
    }
}
