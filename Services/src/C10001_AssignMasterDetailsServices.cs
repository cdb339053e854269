/*
 * Keeps rows that link a master record, identified by MasterId and MasterType, to an AssignMaster
 * value. The service offers a single insert, a bulk insert, two bulk deletes and three reads. All
 * methods share the unit of work read in the constructor, and each write ends with Save. Each read
 * maps rows to C10001_AssignMasterDetailsEntity through an AutoMapper configuration created in the
 * call, and returns null rather than an empty sequence when nothing matches.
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

    public class C10001_AssignMasterDetailsServices : IAssignMasterDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_AssignMasterDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Builds the row from three copied fields, inserts it and saves. The returned MasterId is
        /// taken from the inserted object.
        /// </summary>
        public string CreateAssignMasterDetails(C10001_AssignMasterDetailsEntity AssignMasterEntity)
        {
            C10001_AssignMasterDetails objAssignMaster = new C10001_AssignMasterDetails()
            {
                MasterId = AssignMasterEntity.MasterId,
                    AssignMaster = AssignMasterEntity.AssignMaster,
                    MasterType = AssignMasterEntity.MasterType
            };
            _unitOfWork.C10001_AssignMasterDetailsRepository.Insert(objAssignMaster);
            _unitOfWork.Save();
            return objAssignMaster.MasterId;
        }

        /// <summary>
        /// Empty input returns true without touching the database, while a null list throws from
        /// ToList. A non-empty list is mapped by property name and inserted with one InsertMultiple
        /// followed by a single Save.
        /// </summary>
        public bool CreateAssignMasterDetails(List<C10001_AssignMasterDetailsEntity> lstAssignMasterEntity)
        {
            var list = lstAssignMasterEntity.ToList();
            if (list.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignMasterDetailsEntity, C10001_AssignMasterDetails>();
                });
                var mapper = config.CreateMapper();
                var dataToInsert = mapper.Map<List<C10001_AssignMasterDetailsEntity>, List<C10001_AssignMasterDetails>>(list);
                _unitOfWork.C10001_AssignMasterDetailsRepository.InsertMultiple(dataToInsert);
                _unitOfWork.Save();
            }
            return true;
        }
        /// <summary>
        /// Deletes by the AssignMaster column rather than by MasterId, so one call removes that
        /// value from every master it was linked to. For example, AssignMaster X linked under
        /// masters A and B loses both rows.
        /// </summary>
        public bool DeleteAssignMasterProductDetails(string AssignMaster)
        {
            bool returnStatus = false;
            if (AssignMaster != string.Empty)
            {
                IEnumerable<C10001_AssignMasterDetails> obj = _unitOfWork.C10001_AssignMasterDetailsRepository.GetMany(p => p.AssignMaster == AssignMaster);
                // Only a null result skips the delete. An empty match still calls Deletemuliple
                // and Save, and true is returned.
                if (obj != null)
                {
                    _unitOfWork.C10001_AssignMasterDetailsRepository.Deletemuliple(obj);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }
        /// <summary>
        /// Removes every row stored under one MasterId. An empty string returns false without
        /// running a query.
        /// </summary>
        public bool DeleteAssignMasterDetails(string MasterId)
        {
            bool returnStatus = false;
            if (MasterId != string.Empty)
            {
                IEnumerable<C10001_AssignMasterDetails> obj = _unitOfWork.C10001_AssignMasterDetailsRepository.GetMany(p => p.MasterId == MasterId);
                if (obj != null)
                {
                    _unitOfWork.C10001_AssignMasterDetailsRepository.Deletemuliple(obj);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }
        public IEnumerable<C10001_AssignMasterDetailsEntity> GetAllAssignMasterDetails()
        {
            var dataFromDB = _unitOfWork.C10001_AssignMasterDetailsRepository.GetAll().ToList();

            // An empty table yields null instead of an empty collection.
            if (dataFromDB.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignMasterDetails, C10001_AssignMasterDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignMasterDetails>, List<C10001_AssignMasterDetailsEntity>>(dataFromDB);
            }
            return null;
        }

        public IEnumerable<C10001_AssignMasterDetailsEntity> GetAssignMasterDetails(string MasterId)
        {
            // Several rows can share one MasterId, and all of them are mapped and returned.
            var dateFromDB = _unitOfWork.C10001_AssignMasterDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (dateFromDB.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignMasterDetails, C10001_AssignMasterDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignMasterDetails>, List<C10001_AssignMasterDetailsEntity>>(dateFromDB.ToList());
            }
            return null;
        }

        public IEnumerable<C10001_AssignMasterDetailsEntity> GetAssignMasterDetailsByMasterType(string MasterType)
        {
            // Same flow as the MasterId lookup, but filtered on MasterType, with the same
            // null-when-empty rule.
            var dateFromDB = _unitOfWork.C10001_AssignMasterDetailsRepository.GetMany(p => p.MasterType == MasterType).ToList();
            if (dateFromDB.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignMasterDetails, C10001_AssignMasterDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_AssignMasterDetails>, List<C10001_AssignMasterDetailsEntity>>(dateFromDB.ToList());
            }
            return null;
        }
    }
}
