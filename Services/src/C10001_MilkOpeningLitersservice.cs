/*
 * Keeps opening-liters records, each holding MasterId, OpeningLiters, OpeningDate and MasterType,
 * in C10001_MilkOpeningLitersRepository. Create, delete, read and update follow one pattern:
 * convert between C10001_MilkOpeningLitersEntity and the DataModel class, call the repository,
 * then Save. Reads can select by MasterId, by MasterType, by id through GetByID, or take every
 * row, and each list read returns null when it finds nothing. Mapping configurations are built
 * inside each call, so no mapper state is shared between methods.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_MilkOpeningLitersservice : IMilkOpeningLitersService
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor; all repository calls and saves in this
        /// class go through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_MilkOpeningLitersservice()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Four fields are copied by hand, so other entity properties are not stored; the returned
        /// value is the MasterId the caller supplied.
        /// </summary>
        public string CreateMilkOpeningLitersDetails(C10001_MilkOpeningLitersEntity PercentageDetailsEntity)
        {
            C10001_MilkOpeningLiters data = new C10001_MilkOpeningLiters()
            {
                MasterId = PercentageDetailsEntity.MasterId,
                OpeningLiters = PercentageDetailsEntity.OpeningLiters,
                OpeningDate = PercentageDetailsEntity.OpeningDate,
                MasterType = PercentageDetailsEntity.MasterType,
            };
            _unitOfWork.C10001_MilkOpeningLitersRepository.Insert(data);
            _unitOfWork.Save();
            return data.MasterId;
        }

        public bool CreateMilkOpeningLitersDetails(List<C10001_MilkOpeningLitersEntity> lstPercentageDetailsEntity)
        {
            var lstC10001_MilkOpeningLitersEntity = lstPercentageDetailsEntity.ToList();
            // With no items nothing is inserted or saved, yet the method still returns true.
            if (lstC10001_MilkOpeningLitersEntity.Any())
            {
                // Property-name matching decides which fields reach the stored rows, so a property
                // added to both classes is carried over without changes here.
                var List = new MapperConfiguration(cfg => cfg.CreateMap<C10001_MilkOpeningLitersEntity, C10001_MilkOpeningLiters>()).CreateMapper()
                .Map<List<C10001_MilkOpeningLitersEntity>, List<C10001_MilkOpeningLiters>>(lstC10001_MilkOpeningLitersEntity);
                _unitOfWork.C10001_MilkOpeningLitersRepository.InsertMultiple(List);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteMilkOpeningLitersDetails(string MasterID)
        {
            bool isDeleted = false;
            // Only the empty string is caught by this check; a null id still goes to the query.
            if (MasterID != string.Empty)
            {
                var lstMilkOpeningLiters = _unitOfWork.C10001_MilkOpeningLitersRepository.GetMany(p => p.MasterId == MasterID);
                // A non-null result from GetMany counts as deleted even if it holds no rows, and
                // Deletemuliple and Save both run.
                if (lstMilkOpeningLiters != null)
                { _unitOfWork.C10001_MilkOpeningLitersRepository.Deletemuliple(lstMilkOpeningLiters); _unitOfWork.Save(); isDeleted = true; }
            }
            return isDeleted;
        }

        public IEnumerable<C10001_MilkOpeningLitersEntity> GetMilkOpeningLitersDetails(string MasterId)
        {
            var lstMilkOpeningLiters = _unitOfWork.C10001_MilkOpeningLitersRepository.GetMany(p => p.MasterId == MasterId).ToList();
            // No match yields null rather than an empty list.
            if (lstMilkOpeningLiters.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_MilkOpeningLiters, C10001_MilkOpeningLitersEntity>().ReverseMap()).CreateMapper()
                .Map<List<C10001_MilkOpeningLiters>, List<C10001_MilkOpeningLitersEntity>>(lstMilkOpeningLiters.ToList());
            }
            return null;
        }

        /// <summary>
        /// Same shape as GetMilkOpeningLitersDetails but filters on MasterType, so the result can
        /// mix rows from many MasterIds; null when none match.
        /// </summary>
        public IEnumerable<C10001_MilkOpeningLitersEntity> GetMilkOpeningLitersDetailsByMasterType(string MasterType)
        {
            var lstMilkOpeningLiters = _unitOfWork.C10001_MilkOpeningLitersRepository.GetMany(p => p.MasterType == MasterType).ToList();
            if (lstMilkOpeningLiters.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_MilkOpeningLiters, C10001_MilkOpeningLitersEntity>().ReverseMap()).CreateMapper()
                .Map<List<C10001_MilkOpeningLiters>, List<C10001_MilkOpeningLitersEntity>>(lstMilkOpeningLiters.ToList());
            }
            return null;
        }

        public C10001_MilkOpeningLitersEntity GetMilkOpeningLitersDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_MilkOpeningLitersRepository.GetByID(Id);
            // A missing id gives null, not an empty entity.
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_MilkOpeningLiters, C10001_MilkOpeningLitersEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_MilkOpeningLiters, C10001_MilkOpeningLitersEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID; the MasterId inside the entity is not used to
        /// find the row.
        /// </summary>
        public bool UpdateMilkOpeningLitersDetails(string CompanyId, C10001_MilkOpeningLitersEntity PercentageDetailsEntity)
        {
            bool result = false;
            if (PercentageDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_MilkOpeningLitersRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_MilkOpeningLitersEntity, DataModel.C10001_MilkOpeningLiters>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every property whose name matches on the loaded row is overwritten from the
                    // entity, nulls included, then Update and Save persist it; false means the
                    // entity was null or no row was found.
                    mapper.Map(PercentageDetailsEntity, objDetails);
                    _unitOfWork.C10001_MilkOpeningLitersRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Loads all rows into memory with ToList before mapping; an empty table gives null rather
        /// than an empty list.
        /// </summary>
        public IEnumerable<C10001_MilkOpeningLitersEntity> GetAllMilkOpeningLitersDetails()
        {
            var lstDetails = _unitOfWork.C10001_MilkOpeningLitersRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_MilkOpeningLiters, C10001_MilkOpeningLitersEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_MilkOpeningLiters>, List<C10001_MilkOpeningLitersEntity>>(lstDetails);
            }
            return null;
        }
    }
}
