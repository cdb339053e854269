/*
 * Stores, reads, replaces and removes guarantor rows grouped by TransId, turning service entities
 * into data-model rows and back. Every write goes through the guarantor repository of the shared
 * unit of work and is followed by one Save in the same method. Reads map data-model rows to
 * entities with an AutoMapper configuration built anew on each call. Read methods return null
 * rather than an empty collection when nothing is found.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_GurantorsDetailsServices: I13001_GurantorsDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        /// <summary>
        /// Takes the unit of work from UnitOfWorkOBJ._unitOfWork instead of a constructor
        /// parameter, so every service created while that field holds the same object reads and
        /// writes through it.
        /// </summary>
        public C13001_GurantorsDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies only the five listed properties by hand; any other property of the data-model row
        /// keeps its default value.
        /// </summary>
        public string CreateGurantorsDetails(C13001_GurantorsDetailsEntity GurantorsDetailsEntity)
        {

            //Mapping entity to datamodel
            DataModel.C13001_GurantorsDetails Gurantors = new DataModel.C13001_GurantorsDetails
            {
                TransId = GurantorsDetailsEntity.TransId,
                MemberNo = GurantorsDetailsEntity.MemberNo,
                Description = GurantorsDetailsEntity.Description,
                MemberName = GurantorsDetailsEntity.MemberName,
                Images = GurantorsDetailsEntity.Images
            };
            //Pass the datamodel to Repository
            _unitOfWork.C13001_GurantorsDetailsRepository.Insert(Gurantors);
            _unitOfWork.Save();
            // Returns the member name, while the single-row create methods of the other services
            // return the TransId.
            return Gurantors.MemberName;
        }

        public bool CreateGurantorsDetails(List<C13001_GurantorsDetailsEntity> lstGurantorsDetailsEntity)
        {
            // Copies the input into a new list; a null argument makes ToList throw before anything
            // is written.
            List<C13001_GurantorsDetailsEntity> lstGurantorsDetailsMaster = lstGurantorsDetailsEntity.ToList();
            if (lstGurantorsDetailsMaster.Any())
            {
                // AutoMapper copies every property whose name matches on both sides, so the whole
                // batch goes to InsertMultiple and is committed by a single Save.
                List<DataModel.C13001_GurantorsDetails> lstGurantorsDetails = new MapperConfiguration(cfg => cfg.CreateMap<C13001_GurantorsDetailsEntity, DataModel.C13001_GurantorsDetails>()).CreateMapper().Map<List<C13001_GurantorsDetailsEntity>, List<DataModel.C13001_GurantorsDetails>>(lstGurantorsDetailsMaster);
                _unitOfWork.C13001_GurantorsDetailsRepository.InsertMultiple(lstGurantorsDetails);
                _unitOfWork.Save();
            }

            return true;
        }

        public bool DeleteGurantorsDetails(string TransId)
        {
            bool isSuccess = false;

            // Only the empty string is turned away here; null and any other value go on to the
            // query.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C13001_GurantorsDetails> GetDetails = _unitOfWork.C13001_GurantorsDetailsRepository.GetMany(p => p.TransId == TransId);
                if (GetDetails != null)
                {
                    // If GetMany yields no rows, Deletemuliple and Save still run and true is
                    // returned; for TransId T1 with three stored rows, all three go to one
                    // Deletemuliple call followed by one Save.
                    _unitOfWork.C13001_GurantorsDetailsRepository.Deletemuliple(GetDetails);
                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        public IEnumerable<C13001_GurantorsDetailsEntity> GetAllGurantorsDetails()
        {
            List<DataModel.C13001_GurantorsDetails> GetDetails = _unitOfWork.C13001_GurantorsDetailsRepository.GetAll().ToList();
            // With zero stored rows the method returns null, not an empty list, so callers must
            // test for null.
            if (GetDetails.Any())
            {
                IEnumerable<C13001_GurantorsDetailsEntity> aGurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_GurantorsDetails, C13001_GurantorsDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_GurantorsDetails>, List<C13001_GurantorsDetailsEntity>>(GetDetails);
                return aGurantorsDetailsEntity;
            }
            return null;
        }

        public C13001_GurantorsDetailsEntity GetGurantorsDetailsById(string Id)
        {
            DataModel.C13001_GurantorsDetails GetDetails = _unitOfWork.C13001_GurantorsDetailsRepository.GetByID(Id);
            if (GetDetails != null)
            {
                C13001_GurantorsDetailsEntity _oC13001_GurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_GurantorsDetails, C13001_GurantorsDetailsEntity>().ReverseMap()).CreateMapper().Map<DataModel.C13001_GurantorsDetails, C13001_GurantorsDetailsEntity>(GetDetails);
                return _oC13001_GurantorsDetailsEntity;
            }
            return null;
        }

        public IEnumerable<C13001_GurantorsDetailsEntity> GetGurantorsDetails(string TransId)
        {
            // GetAll is materialised with ToList before the Where, so every guarantor row is
            // loaded and the TransId filter runs in memory.
            List<DataModel.C13001_GurantorsDetails> lstDetails = _unitOfWork.C13001_GurantorsDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (lstDetails.Any())
            {
                IEnumerable<C13001_GurantorsDetailsEntity> GurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_GurantorsDetails, C13001_GurantorsDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_GurantorsDetails>, List<C13001_GurantorsDetailsEntity>>(lstDetails.ToList());
                return GurantorsDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Finds the stored row through GetByID(TransId) and overwrites it with the entity's
        /// values; returns false when the entity is null or no row is found.
        /// </summary>
        public bool UpdateGurantorsDetails(string TransId, C13001_GurantorsDetailsEntity GurantorsDetailsEntity)
        {
            bool result = false;
            if (GurantorsDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_GurantorsDetailsRepository.GetByID(TransId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_GurantorsDetailsEntity, DataModel.C13001_GurantorsDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the already loaded object instead of creating a new one, so every
                    // property with a matching name, TransId included, takes the entity's value,
                    // null values too.
                    mapper.Map(GurantorsDetailsEntity, objDetails);
                    _unitOfWork.C13001_GurantorsDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
