/*
 * Reads and writes pending adjusted detail rows for the C10001 tables, converting between the
 * Entities type and the DataModel type with AutoMapper, or by hand for the single insert. Each
 * write goes through the shared unit of work's repository and is followed by Save, so it is
 * committed before the method returns. Rows are grouped by TransId for batch reads and deletes,
 * and looked up by key for single reads and updates. When nothing matches, reads return null
 * instead of an empty list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataModel;
using Entities;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C10001_PendingAdjustedDetailsService : IPendingAdjustedDetailsService
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork when the service is built, and used for the
        /// service's whole lifetime.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_PendingAdjustedDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatePendingAdjustedDetails(Entities.C10001_PendingAdjustedDetailsEntity pendingAdjustedDetailsEntity)
        {         
        // Seven members are copied explicitly: Id, TransId, PendingValue, PendingAdjustedValue,
        // RowId, BodySerialNo and CompanyId.
        var OBJPendingAdjustedDetails = new C10001_PendingAdjustedDetails()
        {
        Id = pendingAdjustedDetailsEntity.Id,
        TransId = pendingAdjustedDetailsEntity.TransId,
        PendingValue = pendingAdjustedDetailsEntity.PendingValue,
        PendingAdjustedValue = pendingAdjustedDetailsEntity.PendingAdjustedValue,
        RowId = pendingAdjustedDetailsEntity.RowId,
        BodySerialNo = pendingAdjustedDetailsEntity.BodySerialNo,
        CompanyId = pendingAdjustedDetailsEntity.CompanyId,
        };
        _unitOfWork.C10001_PendingAdjustedDetailsRepository.Insert(OBJPendingAdjustedDetails);
        _unitOfWork.Save();
        // The value returned is the caller's TransId as held by the stored object after Save.
        return OBJPendingAdjustedDetails.TransId;
        }
        
        public bool CreatePendingAdjustedDetails(List<Entities.C10001_PendingAdjustedDetailsEntity> lstpendingAdjustedDetailsEntity)
        {
            var lst = lstpendingAdjustedDetailsEntity.ToList();
            // With no entities, nothing is inserted or saved, but the result is still true.
            if (lst.Any())
            {
                // The map runs only from entity to data type, and members are matched by name; the
                // configuration is created again on every call.
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<Entities.C10001_PendingAdjustedDetailsEntity, C10001_PendingAdjustedDetails>(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<Entities.C10001_PendingAdjustedDetailsEntity>, List<C10001_PendingAdjustedDetails>>(lst);

                // One Save after InsertMultiple commits the whole batch together.
                _unitOfWork.C10001_PendingAdjustedDetailsRepository.InsertMultiple(lstData);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeletePendingAdjustedDetails(string Id)
        {
            bool flag = false;
            // A null Id passes this test and goes on to the query; only an empty string
            // short-circuits to false.
            if (Id != string.Empty)
            {
                var objDel = _unitOfWork.C10001_PendingAdjustedDetailsRepository.GetMany(p => p.TransId == Id);

                // Success is judged only by a non-null result from GetMany, not by how many rows
                // it held.
                if (objDel != null)
                {
                    _unitOfWork.C10001_PendingAdjustedDetailsRepository.Deletemuliple(objDel);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

        public IEnumerable<Entities.C10001_PendingAdjustedDetailsEntity> GetAllPendingAdjustedDetails()
        {
            var lst = _unitOfWork.C10001_PendingAdjustedDetailsRepository.GetAll().ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PendingAdjustedDetails, Entities.C10001_PendingAdjustedDetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PendingAdjustedDetails>, List<Entities.C10001_PendingAdjustedDetailsEntity>>(lst);
                return lstData;
            }
            return null;
        }

        public IEnumerable<Entities.C10001_PendingAdjustedDetailsEntity> GetPendingAdjustedDetails(string TransId)
        {
            // Every row is loaded and then filtered in memory by TransId. Two stored rows with the
            // argument's TransId produce a two-item list; none produces null.
            var lst = _unitOfWork.C10001_PendingAdjustedDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PendingAdjustedDetails, Entities.C10001_PendingAdjustedDetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PendingAdjustedDetails>, List<Entities.C10001_PendingAdjustedDetailsEntity>>(lst.ToList());
                return lstData;
            }
            return null;
        }

        public C10001_PendingAdjustedDetailsEntity GetPendingAdjustedDetailsById(string Id)
        {
            // A GetByID miss gives null; a hit is mapped to a new entity object.
            var objDetails = _unitOfWork.C10001_PendingAdjustedDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PendingAdjustedDetails, C10001_PendingAdjustedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_PendingAdjustedDetails, C10001_PendingAdjustedDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdatePendingAdjustedDetails(string CompanyId, C10001_PendingAdjustedDetailsEntity PendingAdjustedDetailsEntity)
        {
            bool result = false;
            if (PendingAdjustedDetailsEntity != null)
            {
                // The stored row is found through the first argument, and Map copies the entity's
                // members onto that tracked object before Update and Save.
                var objDetails = _unitOfWork.C10001_PendingAdjustedDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_PendingAdjustedDetailsEntity, DataModel.C10001_PendingAdjustedDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(PendingAdjustedDetailsEntity, objDetails);
                    _unitOfWork.C10001_PendingAdjustedDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // true only when the entity was non-null and a row was found and saved.
            return result;
        }
    }
}
