/*
 * Stores, reads, updates and deletes nominee rows for a transaction, converting between the
 * Entities and DataModel nominee types. Writes go through the nominee repository on the shared
 * unit of work and are followed by a single Save. Reads load the query result into a list and map
 * it to entities with an AutoMapper configuration built per call. Rows belong together through
 * TransId, which is both the filter for the grouped read and delete and the value the single
 * insert returns.
 */
using Entities;


using AutoMapper;

using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service for nominee rows grouped by transaction id.
    /// </summary>
    public class C13001_NomineeDetailsServices : I13001_NomineeDetailsServices
    {
        /// <summary>
        /// Taken in the constructor from the static UnitOfWorkOBJ._unitOfWork field, the same
        /// source the other services here use.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_NomineeDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateNomineeDetails(C13001_NomineeDetailsEntity NomineeDetailsEntity)
        {
            // Only the listed nominee fields are copied; any other property on the row keeps its
            // default, and a new field needs a matching line here.
            var Obj = new DataModel.C13001_NomineeDetails
            {
                TransId = NomineeDetailsEntity.TransId,
                NomineeName = NomineeDetailsEntity.NomineeName,
                Age = NomineeDetailsEntity.Age,
                DateOfBirth = NomineeDetailsEntity.DateOfBirth,
                RelationName = NomineeDetailsEntity.RelationName,
                Other1 = NomineeDetailsEntity.Other1,
                Other2 = NomineeDetailsEntity.Other2,
                Salutation = NomineeDetailsEntity.Salutation
            };
            _unitOfWork.C13001_NomineeDetailsRepository.Insert(Obj);
            _unitOfWork.Save();
            // Returns the transaction id given, as text.
            return Obj.TransId.ToString();
        }

        /// <summary>
        /// Bulk insert in one save; an empty list saves nothing yet still returns true.
        /// </summary>
        public bool CreateNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetailsEntity)
        {
            // A null list throws here.
            var lstObj = lstNomineeDetailsEntity.ToList();
            if (lstObj.Any())
            {
                // AutoMapper fills the row type by matching property names, so every same-named
                // property is carried over, not just those copied in the single insert.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_NomineeDetailsEntity, DataModel.C13001_NomineeDetails>();
                });
                IMapper mapper = config.CreateMapper();
                var lstobjresult = mapper.Map<List<C13001_NomineeDetailsEntity>, List<DataModel.C13001_NomineeDetails>>(lstObj);
                _unitOfWork.C13001_NomineeDetailsRepository.InsertMultiple(lstobjresult);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes mapped copies, not tracked rows, so the mapped keys decide which rows are
        /// removed.
        /// </summary>
        public bool DeleteNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetailsEntity)
        {
            bool isRowDeleted = false;
            var lstObj = lstNomineeDetailsEntity.ToList();
            // An empty list skips the delete and returns false, unlike the bulk insert, which
            // returns true for an empty list.
            if (lstObj.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_NomineeDetailsEntity, DataModel.C13001_NomineeDetails>();
                });
                IMapper mapper = config.CreateMapper();
                var lstobjresult = mapper.Map<List<C13001_NomineeDetailsEntity>, List<DataModel.C13001_NomineeDetails>>(lstObj);
                _unitOfWork.C13001_NomineeDetailsRepository.Deletemuliple(lstobjresult);
                _unitOfWork.Save();
                isRowDeleted = true;
            }

            return isRowDeleted;
        }

        public bool DeleteNomineeDetails(string TransId)
        {
            bool isRowDeleted = false;
            // Only the empty string is skipped; null reaches the query.
            if (TransId!=string.Empty)
            {
                // The filter is built on TransId only, so every nominee of that transaction is
                // removed, not a single nominee.
                var objResult = _unitOfWork.C13001_NomineeDetailsRepository.GetMany(p => (p.TransId == TransId));
                // True whenever the query object exists, even if nothing matched.
                if (objResult != null)
                {
                    _unitOfWork.C13001_NomineeDetailsRepository.Deletemuliple(objResult);
                    _unitOfWork.Save();
                    isRowDeleted = true;
                }

            }
            return isRowDeleted;
        }
        public IEnumerable<C13001_NomineeDetailsEntity> GetAllNomineeDetails()
        {
            // GetAll is loaded in full before the empty check, so the whole nominee table is read
            // into memory.
            var objResult = _unitOfWork.C13001_NomineeDetailsRepository.GetAll().ToList();
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_NomineeDetails, C13001_NomineeDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<List<DataModel.C13001_NomineeDetails>, List<C13001_NomineeDetailsEntity>>(objResult);
                return objVM;
            }

            // Null, not an empty sequence, when the table is empty.
            return null;

        }

        public IEnumerable<C13001_NomineeDetailsEntity> GetNomineeDetails(string TransId)
        {
            // The query runs once here; Any and the mapping both use the loaded list.
            var objResult = _unitOfWork.C13001_NomineeDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_NomineeDetails, C13001_NomineeDetailsEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();

                // Mapping keeps the list's order and count: three stored nominees for a TransId
                // give three entities.
                var objVM = mapper.Map<List<DataModel.C13001_NomineeDetails>, List<C13001_NomineeDetailsEntity>>(objResult.ToList());
                return objVM;
            }

            return null;
        }

        /// <summary>
        /// The value is handed to GetByID as a key lookup, so it finds at most one row, unlike
        /// GetNomineeDetails, which returns every row with the TransId; null comes back when
        /// nothing matches.
        /// </summary>
        public C13001_NomineeDetailsEntity GetNomineeDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_NomineeDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_NomineeDetails, C13001_NomineeDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_NomineeDetails, C13001_NomineeDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key given to GetByID. The mapper then writes every same-named property
        /// from the entity onto the loaded row, so nulls in the entity replace stored values, and
        /// Update and Save run after that. Returns false when the entity is null or the row is
        /// missing.
        /// </summary>
        public bool UpdateNomineeDetails(string CompanyId, C13001_NomineeDetailsEntity NomineeDetailsEntity)
        {
            bool result = false;
            if (NomineeDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_NomineeDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_NomineeDetailsEntity, DataModel.C13001_NomineeDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(NomineeDetailsEntity, objDetails);
                    _unitOfWork.C13001_NomineeDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
