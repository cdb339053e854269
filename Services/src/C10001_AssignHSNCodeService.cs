/*
 * Stores, reads, updates and deletes HSN-code assignment rows, each carrying a MasterId,
 * MasterType, Code and ProductType. Every method works through the unit of work obtained in the
 * constructor. Writes go to C10001_AssignHSNCodeRepository and are followed at once by Save. Reads
 * load rows and convert them to C10001_AssignHSNCodeEntity with an AutoMapper configuration built
 * inside the call. Lookups that find nothing return null rather than an empty sequence, so callers
 * must test for null.
 */
namespace Services
{
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using System.Transactions;

    public class C10001_AssignHSNCodeService : IAssignHSNCodeService
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ._unitOfWork at construction. Every service in these files reads
        /// that same member, so services built while it holds one instance share its repositories
        /// and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_AssignHSNCodeService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the four fields by hand instead of mapping, inserts the row and saves it straight
        /// away. The returned MasterId is read back from the inserted object, so it is the caller's
        /// MasterId unless Insert or Save changes it.
        /// </summary>
        public string CreateAssignHSNCodeDetails(C10001_AssignHSNCodeEntity AssignHSNCodeDetailsEntity)
        {
            C10001_AssignHSNCode objAssignHSNCode = new C10001_AssignHSNCode()
            {
                MasterId = AssignHSNCodeDetailsEntity.MasterId,
                    MasterType = AssignHSNCodeDetailsEntity.MasterType,
                    Code = AssignHSNCodeDetailsEntity.Code,
                    ProductType = AssignHSNCodeDetailsEntity.ProductType
            };
            _unitOfWork.C10001_AssignHSNCodeRepository.Insert(objAssignHSNCode);
            _unitOfWork.Save();
            return objAssignHSNCode.MasterId;
        }
        /// <summary>
        /// A null list throws from ToList. An empty list skips the database and still returns true,
        /// so the result never shows whether rows were written. Otherwise AutoMapper matches
        /// properties by name, and all rows go in with one InsertMultiple and one Save.
        /// </summary>
        public bool CreateAssignHSNCodeDetails(List<C10001_AssignHSNCodeEntity> lstAssignHSNCodeDetailsEntity)
        {
            var list = lstAssignHSNCodeDetailsEntity.ToList();
            if (list.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignHSNCodeEntity, C10001_AssignHSNCode>();

                });
                var mapper = config.CreateMapper();
                var dataToInsert = mapper.Map<List<C10001_AssignHSNCodeEntity>, List<C10001_AssignHSNCode>>(list);
                _unitOfWork.C10001_AssignHSNCodeRepository.InsertMultiple(dataToInsert);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAssignHSNCodeDetails(string MasterId)
        {
            bool returnStatus = false;
            if (MasterId != string.Empty)
            {
                IEnumerable<C10001_AssignHSNCode> obj = _unitOfWork.C10001_AssignHSNCodeRepository.GetMany(p => p.MasterId == MasterId);
                // This test only catches a null result. If GetMany returns an empty sequence
                // because no row has this MasterId, Deletemuliple gets nothing to remove and true
                // is still returned.
                if (obj != null)
                {
                    _unitOfWork.C10001_AssignHSNCodeRepository.Deletemuliple(obj);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }

        public IEnumerable<C10001_AssignHSNCodeEntity> GetAllAssignHSNCodeDetails()
        {
            // An empty table gives null. ReverseMap also registers the entity-to-row direction,
            // but only row-to-entity is used here.
            var dataFromDB = _unitOfWork.C10001_AssignHSNCodeRepository.GetAll().ToList();

            if (dataFromDB.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignHSNCode, C10001_AssignHSNCodeEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignHSNCode>, List<C10001_AssignHSNCodeEntity>>(dataFromDB);
            }
            return null;
        }

        public IEnumerable<C10001_AssignHSNCodeEntity> GetAssignHSNCodeDetails(string MasterId)
        {
            // One MasterId can own several rows, and all of them are returned together.
            var dateFromDB = _unitOfWork.C10001_AssignHSNCodeRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (dateFromDB.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignHSNCode, C10001_AssignHSNCodeEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignHSNCode>, List<C10001_AssignHSNCodeEntity>>(dateFromDB.ToList());
            }
            return null;
        }

        public IEnumerable<C10001_AssignHSNCodeEntity> GetAssignHSNCodeDetailsByMasterType(string MasterType)
        {
            var dateFromDB = _unitOfWork.C10001_AssignHSNCodeRepository.GetMany(p => p.MasterType == MasterType).ToList();
            if (dateFromDB.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignHSNCode, C10001_AssignHSNCodeEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignHSNCode>, List<C10001_AssignHSNCodeEntity>>(dateFromDB.ToList());
            }
            return null;
        }

        /// <summary>
        /// Looks the row up by key with GetByID and maps that single row; a missing key gives null.
        /// </summary>
        public C10001_AssignHSNCodeEntity GetAssignHSNCodeDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_AssignHSNCodeRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignHSNCode, C10001_AssignHSNCodeEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_AssignHSNCode, C10001_AssignHSNCodeEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the stored row using MasterId as its key. mapper.Map(source, destination) then
        /// copies every same-named property of the entity onto that loaded object in place, before
        /// Update and Save. False is returned, with nothing written, when the entity is null or no
        /// row has that key.
        /// </summary>
        public bool UpdateAssignHSNCodeDetails(string MasterId, C10001_AssignHSNCodeEntity AssignHSNCodeDetailsEntity)
        {
            bool result = false;
            if (AssignHSNCodeDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_AssignHSNCodeRepository.GetByID(MasterId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_AssignHSNCodeEntity, DataModel.C10001_AssignHSNCode>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(AssignHSNCodeDetailsEntity, objDetails);
                    _unitOfWork.C10001_AssignHSNCodeRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
