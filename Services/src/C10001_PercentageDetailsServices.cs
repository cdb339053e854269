/*
 * Keeps percentage rows linked to a master record, identified by MasterId and grouped by
 * MasterType. Callers work with the Entities type, while the repository holds the DataModel type,
 * and AutoMapper configurations built inside each method convert between them. Inserts, deletes
 * and updates each end with Save on the shared unit of work. Filtered reads pass their predicate
 * to GetMany instead of loading every row first. All read methods return null when no rows match.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C10001_PercentageDetailsServices : IPercentageDetailsServices
    {
        /// <summary>
        /// Assigned from UnitOfWorkOBJ._unitOfWork in the constructor; all repository access and
        /// every Save below use it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_PercentageDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatePercentageDetails(Entities.C10001_PercentageDetailsEntities PercentageDetailsEntity)
        {
            // Only MasterId, Percentage and MasterType are copied into the new row.
            var OBJPercentageDetails = new C10001_PercentageDetails()
            {
                MasterId = PercentageDetailsEntity.MasterId,
                Percentage = PercentageDetailsEntity.Percentage,
                MasterType = PercentageDetailsEntity.MasterType,
            };
            _unitOfWork.C10001_PercentageDetailsRepository.Insert(OBJPercentageDetails);
            _unitOfWork.Save();
            // Returns MasterId rather than a TransId; it is the caller's own value, read back
            // after Save.
            return OBJPercentageDetails.MasterId;
        }

        public bool CreatePercentageDetails(List<Entities.C10001_PercentageDetailsEntities> lstPercentageDetailsEntity)
        {
            // A null list makes ToList throw; an empty one skips the insert, but true is still
            // returned.
            var lst = lstPercentageDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<Entities.C10001_PercentageDetailsEntities, C10001_PercentageDetails>(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<Entities.C10001_PercentageDetailsEntities>, List<C10001_PercentageDetails>>(lst);

                // The whole batch is committed by the one Save that follows.
                _unitOfWork.C10001_PercentageDetailsRepository.InsertMultiple(lstData);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeletePercentageDetails(string MasterID)
        {
            bool flag = false;
            // An empty MasterID returns false at once. Otherwise, every row whose MasterId equals
            // the argument is queued for removal.
            if (MasterID != string.Empty)
            {
                var objDel = _unitOfWork.C10001_PercentageDetailsRepository.GetMany(p => p.MasterId == MasterID);

                // Only null is treated as failure, so a non-null result with no rows still saves
                // and returns true.
                if (objDel != null)
                {
                    _unitOfWork.C10001_PercentageDetailsRepository.Deletemuliple(objDel);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

       public IEnumerable<Entities.C10001_PercentageDetailsEntities> GetOPercentageDetails(string MasterId)
        {
            // The predicate is passed to GetMany, so only rows with the given MasterId are listed.
            // For example, three rows with MasterId "M1" give three entities, and zero rows give
            // null.
            var lst = _unitOfWork.C10001_PercentageDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PercentageDetails, Entities.C10001_PercentageDetailsEntities>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PercentageDetails>, List<Entities.C10001_PercentageDetailsEntities>>(lst.ToList());
                return lstData;
            }
            return null;
        }

        public IEnumerable<Entities.C10001_PercentageDetailsEntities> GetPercentageDetailsByMasterType(string MasterType)
        {
            // The rows are selected by MasterType, which may return rows belonging to several
            // MasterIds.
            var lst = _unitOfWork.C10001_PercentageDetailsRepository.GetMany(p => p.MasterType == MasterType).ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PercentageDetails, Entities.C10001_PercentageDetailsEntities>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PercentageDetails>, List<Entities.C10001_PercentageDetailsEntities>>(lst.ToList());

                return lstData;
            }
            return null;
        }

        public C10001_PercentageDetailsEntities GetPercentageDetailsById(string Id)
        {
            // Looks up one row by the string key; null is returned if there is none.
            var objDetails = _unitOfWork.C10001_PercentageDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PercentageDetails, C10001_PercentageDetailsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_PercentageDetails, C10001_PercentageDetailsEntities>(objDetails);
            }
            return null;
        }

        public bool UpdatePercentageDetails(string CompanyId, C10001_PercentageDetailsEntities PercentageDetailsEntity)
        {
            bool result = false;
            if (PercentageDetailsEntity != null)
            {
                // The key handed to GetByID is the first argument. The entity's same-named members
                // are then mapped onto that existing object, so only the fetched row changes.
                var objDetails = _unitOfWork.C10001_PercentageDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_PercentageDetailsEntities, DataModel.C10001_PercentageDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(PercentageDetailsEntity, objDetails);
                    _unitOfWork.C10001_PercentageDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // false when the entity is null or no row has that key; no Save happens then.
            return result;
        }

        public IEnumerable<C10001_PercentageDetailsEntities> GetAllPercentageDetails()
        {
            // Every row is returned, converted to entities in the same order, or null when the
            // store is empty.
            var lstDetails = _unitOfWork.C10001_PercentageDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PercentageDetails, C10001_PercentageDetailsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_PercentageDetails>, List<C10001_PercentageDetailsEntities>>(lstDetails);
            }
            return null;
        }
    }
}
