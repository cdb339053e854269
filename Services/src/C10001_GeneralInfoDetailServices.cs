/*
 * Creates, reads, updates and deletes general-info detail rows through the unit of work held in
 * the static UnitOfWorkOBJ field. Writes convert incoming entities to DataModel rows, by hand for
 * one row and with AutoMapper for a list, and then call Save. Reads convert DataModel rows back to
 * entities with a freshly built AutoMapper configuration. Lookups by key use GetByID, while the
 * executive update and the filtered read match on TransId. Read methods return null rather than an
 * empty collection when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_GeneralInfoDetailServices : IGeneralInfoDetailServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        #region Constructor
        public C10001_GeneralInfoDetailServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion

        #region Create GeneralInfo
        public string CreateGeneralInfoDetail(Entities.C10001_GeneralInfoDetailsEntity generalInfoDetailsEntity)
        {
            var GeneralInfoEntity = new DataModel.C10001_GeneralInfoDetails()
            {
                TransId = generalInfoDetailsEntity.TransId,
                AccountId = generalInfoDetailsEntity.AccountId,
                BillReference = generalInfoDetailsEntity.BillReference,
                Branch = generalInfoDetailsEntity.Branch,
                Currency = generalInfoDetailsEntity.Currency,
                Date = generalInfoDetailsEntity.Date,
                ExchangeRate = generalInfoDetailsEntity.ExchangeRate,
                Executive = generalInfoDetailsEntity.Executive,
                Remarks = generalInfoDetailsEntity.Remarks,
                PartyCode = generalInfoDetailsEntity.PartyCode,
                SubTypeCode = generalInfoDetailsEntity.SubTypeCode

            };

            _unitOfWork.C10001_GeneralInfoDetailsRepository.Insert(GeneralInfoEntity);
            _unitOfWork.Save();
            // The returned TransId is the one copied from the input, read back after Save.
            return GeneralInfoEntity.TransId;
        }
        #endregion

        #region Create Multiple GeneralInfoDetail 
        public bool CreateGeneralInfoDetail(List<C10001_GeneralInfoDetailsEntity> lstgeneralInfoDetailsEntity)
        {
            var lstEntities = lstgeneralInfoDetailsEntity.ToList();
            // With an empty list nothing is inserted or saved, but true is still returned.
            if (lstEntities.Any())
            {
                // Mapping pairs members by name, so any property present on both types is copied.
                var GenInfoEntity = new MapperConfiguration(cfg => cfg.CreateMap<C10001_GeneralInfoDetailsEntity, DataModel.C10001_GeneralInfoDetails>())
                             .CreateMapper().Map<List<C10001_GeneralInfoDetailsEntity>, List<DataModel.C10001_GeneralInfoDetails>>(lstEntities);

                _unitOfWork.C10001_GeneralInfoDetailsRepository.InsertMultiple(GenInfoEntity);
                _unitOfWork.Save();
            }

            return true;
        }
        #endregion

        #region
        public bool DeleteGeneralInfoDetails(string Id)
        {
            bool IsDelete = false;
            // Only an empty Id is refused. A key with no matching row leaves the result false
            // without saving.
            if (Id != string.Empty)
            {
                DataModel.C10001_GeneralInfoDetails GeneralinfoData = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetByID(Id);
                if (GeneralinfoData != null)
                {
                    _unitOfWork.C10001_GeneralInfoDetailsRepository.Delete(GeneralinfoData);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }
        #endregion

        #region
        public IEnumerable<C10001_GeneralInfoDetailsEntity> GetAllGeneralInfoDetails()
        {
            // ToList runs the repository query once, so Any and the mapping work on the same
            // materialized rows.
            var generalInfoList = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetAll().ToList();
            if (generalInfoList.Any())
            {
                var generalInfoEntities = new MapperConfiguration(cfg => cfg.CreateMap<C10001_GeneralInfoDetails, C10001_GeneralInfoDetailsEntity>().ReverseMap())
                     .CreateMapper().Map<List<C10001_GeneralInfoDetails>, List<C10001_GeneralInfoDetailsEntity>>(generalInfoList);
                return generalInfoEntities;
            }

            // Callers get null, not an empty sequence, when the table has no rows.
            return null;
        }
        #endregion

        #region
        public C10001_GeneralInfoDetailsEntity GetGeneralInfoDetailById(string Id)
        {
            DataModel.C10001_GeneralInfoDetails GeneralinfoData = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetByID(Id);
            if (GeneralinfoData != null)
            {
                // ReverseMap also registers the entity-to-row direction, though only the
                // row-to-entity direction is used here.
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_GeneralInfoDetails, C10001_GeneralInfoDetailsEntity>().ReverseMap())
                     .CreateMapper().Map<C10001_GeneralInfoDetails, C10001_GeneralInfoDetailsEntity>(GeneralinfoData);
            }
            return null;
        }
        #endregion

        #region
        public IEnumerable<C10001_GeneralInfoDetailsEntity> GetGeneralInfoDetails(string TransactionType, string UserId)
        {
            // Every row is loaded before filtering, and the filter compares TransId with the
            // TransactionType argument; for example, TransactionType "X" keeps only the rows whose
            // TransId is "X".
            var generalInfoList = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransactionType).ToList();
            if (generalInfoList.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_GeneralInfoDetails, C10001_GeneralInfoDetailsEntity>().ReverseMap())
                     .CreateMapper().Map<List<C10001_GeneralInfoDetails>, List<C10001_GeneralInfoDetailsEntity>>(generalInfoList.ToList());
            }
            // As in GetAllGeneralInfoDetails, no match returns null.
            return null;
        }
        #endregion

        #region Update GeneralInfo
        public bool UpdateGeneralInfoDetails(string TransId, Entities.C10001_GeneralInfoDetailsEntity generalInfoDetailsEntity)
        {
            // IsDelete becomes true only after a row is found by TransId, changed and saved.
            bool IsDelete = false;
            if (generalInfoDetailsEntity != null)
            {
                // The TransId argument is the key passed to GetByID. TransId itself is not among
                // the fields copied below, so the row keeps its identity.
                DataModel.C10001_GeneralInfoDetails GeneralinfoData = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetByID(TransId);
                if (GeneralinfoData != null)
                {
                    GeneralinfoData.AccountId = generalInfoDetailsEntity.AccountId;
                    GeneralinfoData.BillReference = generalInfoDetailsEntity.BillReference;
                    GeneralinfoData.Branch = generalInfoDetailsEntity.Branch;
                    GeneralinfoData.Currency = generalInfoDetailsEntity.Currency;
                    GeneralinfoData.Date = generalInfoDetailsEntity.Date;
                    GeneralinfoData.ExchangeRate = generalInfoDetailsEntity.ExchangeRate;
                    GeneralinfoData.Executive = generalInfoDetailsEntity.Executive;
                    GeneralinfoData.Remarks = generalInfoDetailsEntity.Remarks;
                    GeneralinfoData.PartyCode = generalInfoDetailsEntity.PartyCode;
                    GeneralinfoData.SubTypeCode = generalInfoDetailsEntity.SubTypeCode;
                    // Update and then Save persist the copied fields. A null entity or an unknown
                    // TransId returns false without touching storage.
                    _unitOfWork.C10001_GeneralInfoDetailsRepository.Update(GeneralinfoData);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }


        #endregion

        #region Update execuetive
        public bool UpdateGeneralInfoDetails(string Transid, string Executive)
        {
            bool IsDelete = false;
            // A null Executive returns false at once, while an empty string is accepted and
            // written.
            if (Executive != null)
            {
                // Unlike the other update, this one matches all rows with the given TransId
                // through GetMany, so several rows can change in one call.
                var GeneralInfoEntity = _unitOfWork.C10001_GeneralInfoDetailsRepository.GetMany(p => p.TransId == Transid);
                if (GeneralInfoEntity != null)
                {
                    if (GeneralInfoEntity.Any())
                    {
                        foreach (var item in GeneralInfoEntity)
                        {
                            item.Executive = Executive;
                            // Save is called once per row, so each row's change is persisted
                            // before the next row is touched. The result turns true once any row
                            // is written and stays false when none match.
                            _unitOfWork.C10001_GeneralInfoDetailsRepository.Update(item);
                            _unitOfWork.Save();
                            IsDelete = true;
                        }
                    }
                }
            }
            return IsDelete;
        }

        #endregion
    }
}
