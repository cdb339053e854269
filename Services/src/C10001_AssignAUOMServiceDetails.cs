/*
 * Stores and updates the AUOM value assigned to each MasterId, keeping the rows in the shared unit
 * of work. Single inserts copy fields by hand, while list inserts and reads map through an
 * AutoMapper configuration built on each call. Updates work in two ways: one rewrites AUOM on
 * every row of a MasterId, and the other loads a row by key and copies an entity's properties onto
 * it. Each change is saved at once, and failed lookups return false or null rather than throwing.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Services
{
    public class C10001_AssignAUOMServiceDetails : IAssignAUOMServiceDetails
    {
        /// <summary>
        /// Set from the static UnitOfWorkOBJ holder, so the unit of work is shared rather than
        /// owned here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AssignAUOMServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAssignAUOMDetails(C10001_AssignAUOMEntity AssignHSNCodeDetailsEntity)
        {
            var commonParam = new DataModel.C10001_AssignAUOM
            {
                MasterId = AssignHSNCodeDetailsEntity.MasterId,
                MasterType = AssignHSNCodeDetailsEntity.MasterType,
                AUOM = AssignHSNCodeDetailsEntity.AUOM
            };
            _unitOfWork.C10001_AssignAUOMRepository.Insert(commonParam);
            _unitOfWork.Save();
            // Returns the MasterId copied from the input.
            return commonParam.MasterId;
        }

        public bool CreateAssignAUOMDetails(List<C10001_AssignAUOMEntity> lstAssignHSNCodeDetailsEntity)
        {
            var docEntity = lstAssignHSNCodeDetailsEntity.ToList();
            if (docEntity.Any())
            {
// auto mapper code starts here
var config = new MapperConfiguration(cfg =>
{
    cfg.CreateMap<Entities.C10001_AssignAUOMEntity, DataModel.C10001_AssignAUOM>();

});
var mapper = config.CreateMapper();
var doc = mapper.Map<List<C10001_AssignAUOMEntity>, List<DataModel.C10001_AssignAUOM>>(docEntity);
// auto mapper code ends here
_unitOfWork.C10001_AssignAUOMRepository.InsertMultiple(doc);
_unitOfWork.Save();
            }
// Returns true even when the list was empty and nothing was inserted.
return true;
        }

        public bool DeleteAssignAUOMDetails(string MasterId)
        {
            var isDeleted = false;
            if (MasterId != string.Empty)
            {
                // Any exception from the query, the delete or Save is caught and reported as
                // false, so callers get no error detail.
                try
                {
                    var data = _unitOfWork.C10001_AssignAUOMRepository.GetMany(p => p.MasterId == MasterId);
                    // The flag becomes true whenever GetMany returns non-null; an empty match can
                    // therefore still report success.
                    if (data != null)
                    {
                        _unitOfWork.C10001_AssignAUOMRepository.Deletemuliple(data);
                        _unitOfWork.Save();
                        isDeleted = true;
                    }
                }
                catch (Exception e)
                {
                    isDeleted = false;
                }
            }
            return isDeleted;
        }

        public IEnumerable<C10001_AssignAUOMEntity> GetAllAssignAUOMDetails()
        {
            var data = _unitOfWork.C10001_AssignAUOMRepository.GetAll().ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignAUOM, C10001_AssignAUOMEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AssignAUOM>, List<C10001_AssignAUOMEntity>>(data);
                return trans;

                // auto mapper code ends here
            }
            return null;
        }

        public IEnumerable<C10001_AssignAUOMEntity> GetAssignAUOMDetails(string MasterId)
        {
            // Filters on MasterId and materialises the result once; an id with no rows returns
            // null.
            var data = _unitOfWork.C10001_AssignAUOMRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignAUOM, C10001_AssignAUOMEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AssignAUOM>, List<C10001_AssignAUOMEntity>>(data.ToList());
                return trans;

                // auto mapper code ends here
            }
            return null;
        }
         
        public bool updateAssignAUOMWithAccount(string Account, string Executive)
        {
            var isUpdated = false;
            // Only a null Account is rejected; an empty string still queries for rows whose
            // MasterId is empty.
            if (Account != null)
            {
                var dataObj = _unitOfWork.C10001_AssignAUOMRepository.GetMany(p => p.MasterId == Account);
                if (dataObj != null && dataObj.Any())
                {
                    // Every row for the account gets AUOM set to Executive. Save runs once per
                    // row, so if a later Save throws, the rows before it stay saved; no matching
                    // rows leaves the result false.
                    foreach(var data in dataObj)
                    {
                        data.AUOM = Executive;
                        _unitOfWork.C10001_AssignAUOMRepository.Update(data);
                        _unitOfWork.Save();
                        isUpdated = true;
                    }
                   
                }
            }
            return isUpdated;
        }

        public C10001_AssignAUOMEntity GetAssignAUOMDetailsById(string Id)
        {
            // Looks the row up by key through GetByID and maps that single model to an entity; a
            // missing id gives null.
            var objDetails = _unitOfWork.C10001_AssignAUOMRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignAUOM, C10001_AssignAUOMEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_AssignAUOM, C10001_AssignAUOMEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateAssignAUOMDetails(string MasterId, C10001_AssignAUOMEntity AssignHSNCodeDetailsEntity)
        {
            bool result = false;
            // The method returns false when the entity is null or when GetByID finds no row for
            // MasterId.
            if (AssignHSNCodeDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_AssignAUOMRepository.GetByID(MasterId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_AssignAUOMEntity, DataModel.C10001_AssignAUOM>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto an existing destination copies the entity's same-named
                    // properties into the loaded objDetails instance, so Update and Save act on
                    // the row that was read.
                    mapper.Map(AssignHSNCodeDetailsEntity, objDetails);
                    _unitOfWork.C10001_AssignAUOMRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
