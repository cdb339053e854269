/*
 * Manages batch rows keyed by MasterName, each carrying a manufacturer, a manufacturing date and
 * an expiry date. Creates and reads convert between the Entities and DataModel types, by hand for
 * single rows and with a per-call AutoMapper mapper for lists. Deletes and updates first fetch the
 * stored row by MasterName through GetByID and act only when it exists, so an unknown name changes
 * nothing and yields false. Each change is saved on the shared unit of work before the method
 * returns.
 */
#region Using

using System.Collections.Generic;
using AutoMapper;
using DataModel;
using System;
using System.Linq;
using Entities;
using DataModel.UnitOfWork;

#endregion

namespace Services
{
    public class CMasterBatchDetail : IMasterBatchDetail
    {
        #region Private Fileds

        /// <summary>
        /// Shared instance from UnitOfWorkOBJ, fixed at construction and used by every method here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        #endregion

        public CMasterBatchDetail()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region Public Methods

        /// <summary>
        /// Copies the four fields by hand, then inserts and saves; it returns the MasterName passed
        /// in, which is also the key that GetByID uses later.
        /// </summary>
        public string CreateMasterBatchDetail(Entities.MasterBatchDetailEntity masterGeneralDetailEntity)
        {
            var masterGeneralDetail = new MasterBatchDetail()
            {
                MasterName = masterGeneralDetailEntity.MasterName,
                Manufacturer = masterGeneralDetailEntity.Manufacturer,
                ExpiryDate=masterGeneralDetailEntity.ExpiryDate,
                ManufacturingDate=masterGeneralDetailEntity.ManufacturingDate
             
            };

            _unitOfWork.MasterBatchDetailRepository.Insert(masterGeneralDetail);
            _unitOfWork.Save();

            return masterGeneralDetail.MasterName;
        }

        /// <summary>
        /// Returns true whether or not the list held anything; with an empty list nothing is
        /// mapped, inserted or saved.
        /// </summary>
        public bool CreateMasterBatchDetail(List<Entities.MasterBatchDetailEntity> lstmasterGeneralDetailEntity)
        {
            var lstmasterGeneralDetailEntitys = lstmasterGeneralDetailEntity.ToList();
            if (lstmasterGeneralDetailEntitys.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<Entities.MasterBatchDetailEntity, DataModel.MasterBatchDetail>();
                }).CreateMapper();

                var lstMasterBatchDetail = mapper.Map<List<Entities.MasterBatchDetailEntity>, List<DataModel.MasterBatchDetail>>(lstmasterGeneralDetailEntitys);
                _unitOfWork.MasterBatchDetailRepository.InsertMultiple(lstMasterBatchDetail);
                _unitOfWork.Save();
            }

            return true;
        }

        /// <summary>
        /// An empty name returns false at once; otherwise the row is fetched by key and deleted
        /// only if it is found.
        /// </summary>
        public bool DeleteMasterBatchDetail(string MasterName)
        {
            bool result = false;

            if (MasterName != string.Empty)
            {
                var masterGeneralDetail = _unitOfWork.MasterBatchDetailRepository.GetByID(MasterName);
                if (masterGeneralDetail != null)
                {
                    _unitOfWork.MasterBatchDetailRepository.Delete(masterGeneralDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false only for an empty list; names with no stored row are skipped without
        /// notice, so true can come back with nothing deleted.
        /// </summary>
        public bool DeletMasterBatchDetail(List<Entities.MasterBatchDetailEntity> lstmasterGeneralDetailEntity)
        {
            var result = false;
            var lstmasterGeneralDetailEntitys = lstmasterGeneralDetailEntity.ToList();
            if (lstmasterGeneralDetailEntitys.Any())
            {
                var mapper = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<Entities.MasterBatchDetailEntity, DataModel.MasterBatchDetail>();
                }).CreateMapper();

                var lstMasterBatchDetail = mapper.Map<List<Entities.MasterBatchDetailEntity>, List<DataModel.MasterBatchDetail>>(lstmasterGeneralDetailEntitys);
                // Each mapped item only supplies its MasterName; the row actually removed is the
                // stored one returned by GetByID.
                foreach (var masterBatchDetail in lstMasterBatchDetail)
                {
                    var storedMasterBatchDetail = _unitOfWork.MasterBatchDetailRepository.GetByID(masterBatchDetail.MasterName);
                    if (storedMasterBatchDetail != null)
                    {
                        _unitOfWork.MasterBatchDetailRepository.Delete(storedMasterBatchDetail);
                    }
                }
                // Save is called once after the loop rather than once per row.
                _unitOfWork.Save();
                result = true;
            }
            
            return result;
        }



        /// <summary>
        /// Returns all batch rows mapped to the Entities type, or null when none exist.
        /// </summary>
        public IEnumerable<Entities.MasterBatchDetailEntity> GetAllMasterBatchDetail()
        {
            var lstMasterBatchDetail = _unitOfWork.MasterBatchDetailRepository.GetAll().ToList();
            if (lstMasterBatchDetail.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.MasterBatchDetail, Entities.MasterBatchDetailEntity>()
                        .ReverseMap();
                }).CreateMapper();

                return mapper.Map<List<DataModel.MasterBatchDetail>, List<Entities.MasterBatchDetailEntity>>(lstMasterBatchDetail);

            }
            return null;

        }

        /// <summary>
        /// Looks up one row by MasterName and maps it, returning null when no row has that name.
        /// </summary>
        public Entities.MasterBatchDetailEntity GetMasterBatchDetailById(string MasterName)
        {
            var result = _unitOfWork.MasterBatchDetailRepository.GetByID(MasterName);
            if (result != null)
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DataModel.MasterBatchDetail, Entities.MasterBatchDetailEntity>()
                        .ReverseMap(); ;
                }).CreateMapper();

                return mapper.Map<DataModel.MasterBatchDetail, Entities.MasterBatchDetailEntity>(result);

            }
            return null;
        }


        /// <summary>
        /// The stored row is found by the MasterName argument, then all four fields are overwritten
        /// from the entity, including MasterName, so the entity's name replaces the stored one. A
        /// null entity or an unknown name gives false.
        /// </summary>
        public bool UpdateMasterBatchDetail(string MasterName, Entities.MasterBatchDetailEntity masterGeneralDetailEntity)
        {
            bool result = false;

            if (masterGeneralDetailEntity != null)
            {
                var masterGeneralDetail = _unitOfWork.MasterBatchDetailRepository.GetByID(MasterName);
                if (masterGeneralDetail != null)
                {
                    masterGeneralDetail.MasterName = masterGeneralDetailEntity.MasterName;
                    masterGeneralDetail.ManufacturingDate = masterGeneralDetailEntity.ManufacturingDate;
                    masterGeneralDetail.ExpiryDate = masterGeneralDetailEntity.ExpiryDate;
                    masterGeneralDetail.Manufacturer = masterGeneralDetailEntity.Manufacturer;

                    _unitOfWork.MasterBatchDetailRepository.Update(masterGeneralDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }
        /// <summary>
        /// Changes only ExpiryDate and leaves the other fields as stored; a null name or a name
        /// with no row returns false. An empty name is not rejected here and is passed on to
        /// GetByID.
        /// </summary>
        public bool UpdateMasterBatchExpiryDateDetail(string MasterName, DateTime ExpiryDate)
        {
            bool result = false;

            if (MasterName != null)
            {
                var masterGeneralDetail = _unitOfWork.MasterBatchDetailRepository.GetByID(MasterName);
                if (masterGeneralDetail != null)
                {
                    masterGeneralDetail.ExpiryDate = ExpiryDate;

                    _unitOfWork.MasterBatchDetailRepository.Update(masterGeneralDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }

        public Entities.MasterBatchDetailEntity GetMasterBatchDetailByShortName(string ShortName, int MasterType)
        {
            return null;
        }

        #endregion
    }
}
