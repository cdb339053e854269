/*
 * Saves, removes and reads deposit detail rows grouped by TransId, mapping between Entities
 * objects and DataModel rows through the shared unit of work's C13001_DepositDetailsRepository.
 * Several rows can share one TransId, and the string delete and the filtered read act on all of
 * them together. Each write method stages its changes and ends with one Save. Each read builds its
 * AutoMapper configuration inside the call and returns null, not an empty sequence, when nothing
 * is found.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C13001_DepositDetailsServices : I13001_DepositDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C13001_DepositDetailsServices()
        {
            // Keeps the unit of work held by the static UnitOfWorkOBJ._unitOfWork at construction,
            // and uses it for every call.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDepositDetails(C13001_DepositDetailsEntity DepositDetailsEntity)
        {
            // Only the six listed properties reach the new row. Any other property of the model
            // stays at its default.
            C13001_DepositDetails gt = new C13001_DepositDetails
            {
                TransId = DepositDetailsEntity.TransId,
                MemberNo = DepositDetailsEntity.MemberNo,
                MemberName = DepositDetailsEntity.MemberName,
                Status = DepositDetailsEntity.Status,
                RowId = DepositDetailsEntity.RowId,
                BodySerialNo = DepositDetailsEntity.BodySerialNo,
            };
            _unitOfWork.C13001_DepositDetailsRepository.Insert(gt);
            _unitOfWork.Save();
            // Returns the TransId held by the inserted model after Save.
            return gt.TransId;
        }

        public bool CreateDepositDetails(List<C13001_DepositDetailsEntity> lstDepositDetailsEntity)
        {
            // Null input throws in ToList. Empty input skips mapping and saving but still returns
            // true.
            List<C13001_DepositDetailsEntity> lstDepositDetailsEntities = lstDepositDetailsEntity.ToList();
            if (lstDepositDetailsEntities.Any())
            {
                // Maps every property whose name matches, unlike the single create, which copies
                // only the six listed.
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositDetailsEntity, C13001_DepositDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var lstModels = iMapper.Map<List<C13001_DepositDetailsEntity>, List<C13001_DepositDetails>>(lstDepositDetailsEntities);

                _unitOfWork.C13001_DepositDetailsRepository.InsertMultiple(lstModels);

                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteDepositDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is rejected. Other values, null among them, go on to the
            // query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_DepositDetailsRepository.GetMany(p => p.TransId == TransId);
                // A non-null result, even one with no rows, still leads to Save and a true result.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_DepositDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    result = true;

                }
            }
            return result;
        }

        public IEnumerable<C13001_DepositDetailsEntity> GetAllDepositDetails()
        {
            // Loads the whole table before mapping, and returns null when the table is empty.
            var C13001_DepositDetails = _unitOfWork.C13001_DepositDetailsRepository.GetAll().ToList();
            if (C13001_DepositDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositDetails, C13001_DepositDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_DepositDetails>, List<C13001_DepositDetailsEntity>>(C13001_DepositDetails);
                return lstEntities;
            }
            return null;
        }

        public IEnumerable<C13001_DepositDetailsEntity> GetDepositDetails(string TransId)
        {
            // Every row sharing the TransId is returned as a list. When there is none, the method
            // returns null.
            var C13001_DepositDetails = _unitOfWork.C13001_DepositDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_DepositDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositDetails, C13001_DepositDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_DepositDetails>, List<C13001_DepositDetailsEntity>>(C13001_DepositDetails.ToList());
                return lstEntities;
            }
            return null;
        }

        public C13001_DepositDetailsEntity GetDepositDetailsById(string TransId)
        {
            // Looks the row up by key, and returns null when it is missing.
            var objDetails = _unitOfWork.C13001_DepositDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_DepositDetails, C13001_DepositDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_DepositDetails, C13001_DepositDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateDepositDetails(string CompanyId, C13001_DepositDetailsEntity DepositDetailsentity)
        {
            bool result = false;
            if (DepositDetailsentity != null)
            {
                // The key passed as CompanyId picks the stored row. The entity only supplies the
                // values.
                var objDetails = _unitOfWork.C13001_DepositDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_DepositDetailsEntity, DataModel.C13001_DepositDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies matching properties onto the loaded row in place, nulls included,
                    // before Update and Save run.
                    mapper.Map(DepositDetailsentity, objDetails);
                    _unitOfWork.C13001_DepositDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False when the entity is null or when no row has that key.
            return result;
        }
    }
}
