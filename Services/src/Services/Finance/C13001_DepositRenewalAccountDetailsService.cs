/*
 * Stores and reads deposit renewal account rows through the shared unit of work, converting
 * between the entity type and the data model with an AutoMapper configuration built anew inside
 * each method. Create methods map the input and insert it; the TransId delete matches stored rows
 * by TransId, the list delete removes stored rows whose TransId appears in the given list, and
 * reads turn an empty result into null. Update loads a row by the repository key, copies the
 * entity's matching members onto it and saves. Every write calls Save at once on the shared unit
 * of work, so anything else pending there is saved with it.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Linq;

namespace Services.Services.Finance
{
    /// <summary>
    /// Service over deposit renewal account entries, keyed for lookup and delete by TransId and for
    /// single fetch by the repository's primary key.
    /// </summary>
    public class C13001_DepositRenewalAccountDetailsService : IC13001_DepositRenewalAccountDetailsService
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_DepositRenewalAccountDetailsService()
        {
            // Taken from the static holder, not passed in, so every instance of this service works
            // on the same unit of work.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// A null entity skips the insert but then throws when its TransId is read on the return
        /// line.
        /// </summary>
        public string CreateDivisionAccountDetails(C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsEntity)
        {
            C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsObj = DivisionAccountDetailsEntity;
            if (DivisionAccountDetailsObj != null)
            {
                // No custom member rules are set, so only members whose names match between the
                // two types are copied.
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_DepositRenewalAccountDetailsEntity, DataModel.C13001_DepositRenewalAccountDetails>(); }).CreateMapper().Map<C13001_DepositRenewalAccountDetailsEntity, DataModel.C13001_DepositRenewalAccountDetails>(DivisionAccountDetailsObj);
                _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.Insert(_mapData);
                _unitOfWork.Save();
            }
            // Returns the TransId from the input entity, as it was before mapping.
            return DivisionAccountDetailsObj.TransId;
        }
        /// <summary>
        /// An empty list saves nothing and still returns true.
        /// </summary>
        public bool CreateDivisionAccountDetails(List<C13001_DepositRenewalAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            // A null list throws here before any check.
            List<C13001_DepositRenewalAccountDetailsEntity> lstC13001_DivisionAccountDetails = lstDivisionAccountDetailsEntity.ToList<C13001_DepositRenewalAccountDetailsEntity>();
            if (lstC13001_DivisionAccountDetails.Any())
            {
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_DepositRenewalAccountDetailsEntity, DataModel.C13001_DepositRenewalAccountDetails>(); }).CreateMapper().Map<List<C13001_DepositRenewalAccountDetailsEntity>, List<DataModel.C13001_DepositRenewalAccountDetails>>(lstC13001_DivisionAccountDetails);
                _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.InsertMultiple(_mapData);
                _unitOfWork.Save();
            }
            return true;
        }
        /// <summary>
        /// Rejects only the empty string; a TransId with no rows still returns true because the
        /// sequence is never null.
        /// </summary>
        public bool DeleteDivisionAccountDetails(string TransId)
        {
            bool flag = false;
            // A null TransId passes this test and reaches the query as a comparison with null.
            if (TransId != string.Empty)
            {
                var data = _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetMany(p => p.TransId == TransId);
                if (data != null)
                {
                    // The matching rows from GetMany are handed straight to the delete; nothing is
                    // removed until Save runs.
                    _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }
        /// <summary>
        /// Maps and deletes the given entries and returns true only when the list was non-empty. An
        /// empty list gives false.
        /// </summary>
        public bool DeleteDivisionAccountDetails(List<C13001_DepositRenewalAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            bool flag = false;
            List<C13001_DepositRenewalAccountDetailsEntity> lstC13001_DivisionAccountDetails = lstDivisionAccountDetailsEntity.ToList<C13001_DepositRenewalAccountDetailsEntity>();
            if (lstC13001_DivisionAccountDetails.Any())
            {
                // The mapped list is used only for its TransId values; no other field of the given
                // entries takes part in the delete.
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_DepositRenewalAccountDetailsEntity, DataModel.C13001_DepositRenewalAccountDetails>(); }).CreateMapper().Map<List<C13001_DepositRenewalAccountDetailsEntity>, List<DataModel.C13001_DepositRenewalAccountDetails>>(lstC13001_DivisionAccountDetails);
                // Rows are chosen by TransId alone: given entries with TransIds A, A and B, every
                // stored row with TransId A or B is removed, including rows not in the list, and
                // an entry whose TransId has no stored row removes nothing.
                _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.Deletemuliple(_unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetMany(p => _mapData.Any(d => d.TransId == p.TransId)));
                _unitOfWork.Save();
                // Set whenever the list had entries, even if no stored row matched.
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Returns null rather than an empty sequence when the table is empty.
        /// </summary>
        public IEnumerable<C13001_DepositRenewalAccountDetailsEntity> GetAllDivisionAccountDetails()
        {
            List<DataModel.C13001_DepositRenewalAccountDetails> list = _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetAll().ToList();
            if (list.Any())
            {
                // ReverseMap also registers the entity-to-model direction, which this method does
                // not use.
                var mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DepositRenewalAccountDetails, C13001_DepositRenewalAccountDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DepositRenewalAccountDetails>, List<C13001_DepositRenewalAccountDetailsEntity>>(list);
                return mapData;
            }
            return null;
        }
        /// <summary>
        /// Returns null when no row has this TransId.
        /// </summary>
        public IEnumerable<C13001_DepositRenewalAccountDetailsEntity> GetDivisionAccountDetails(string TransId)
        {
            List<DataModel.C13001_DepositRenewalAccountDetails> lstC13001_DivisionAccountDetails = _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_DivisionAccountDetails.Any())
            {
                // The extra ToList makes a second copy of a list that is already materialised; the
                // mapped result is the same.
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DepositRenewalAccountDetails, C13001_DepositRenewalAccountDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DepositRenewalAccountDetails>, List<C13001_DepositRenewalAccountDetailsEntity>>(lstC13001_DivisionAccountDetails.ToList<DataModel.C13001_DepositRenewalAccountDetails>());
                return _mapData;
            }
            return null;
        }
        /// <summary>
        /// Looks up by the repository's key through GetByID, not by TransId; returns null when
        /// nothing matches.
        /// </summary>
        public C13001_DepositRenewalAccountDetailsEntity GetDivisionAccountDetailsById(string Id)
        {
            // Id is passed unchanged to GetByID, so it must be in the form of the table's key.
            DataModel.C13001_DepositRenewalAccountDetails dataModelC13001_DivisionAccountDetails = _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetByID(Id);
            if (dataModelC13001_DivisionAccountDetails != null)
            {
                var resultEntityData = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_DepositRenewalAccountDetails, C13001_DepositRenewalAccountDetailsEntity>().ReverseMap()).CreateMapper().Map<DataModel.C13001_DepositRenewalAccountDetails, C13001_DepositRenewalAccountDetailsEntity>(dataModelC13001_DivisionAccountDetails);
                return resultEntityData;
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the repository key for GetByID, whatever its name; a null entity or
        /// a key with no row returns false and saves nothing.
        /// </summary>
        public bool UpdateDivisionAccountDetails(string CompanyId, C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsEntity)
        {
            bool result = false;
            if (DivisionAccountDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_DepositRenewalAccountDetailsEntity, DataModel.C13001_DepositRenewalAccountDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the loaded row overwrites every member whose name matches,
                    // including with null values from the entity, so a partly filled entity clears
                    // those columns.
                    mapper.Map(DivisionAccountDetailsEntity, objDetails);
                    // Update is given the same object that GetByID returned, after it has been
                    // changed in place, and Save then writes it.
                    _unitOfWork.C13001_DepositRenewalAccountDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
