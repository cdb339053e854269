/*
 * Creates, reads, updates and deletes personal-info records by converting between the entity type
 * used by callers and the data-model type stored through a unit of work. Each write method hands
 * rows to the repository and then calls Save on the same unit of work, so changes persist only
 * once Save runs. Single inserts copy fields by hand. The other conversions build a fresh
 * AutoMapper configuration inside each method. Rows are found by MasterName, by a key passed to
 * GetByID, or by a MasterName, MasterType and RowId triple, and the read methods return null
 * rather than an empty sequence when nothing matches.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Services
{
    public class C10001_PersonalInfoDetailsServices : IPersonalInfoDetailsServices
    {
        #region constructor
        /// <summary>
        /// Every instance uses the one object held in UnitOfWorkOBJ._unitOfWork instead of creating
        /// its own, so all of them share its repositories and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

     
        public C10001_PersonalInfoDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #endregion

        #region supply methods which communicate with repositories and unit of work class:and return data to Client. like add,update, delete and getbyId etc.

        /// <summary>
        /// <add record in database using entity framework（Level 2）
        /// </summary>
        public string CreatePersonalInfoDetails(C10001_PersonalInfoDetailsEntity PersonalInfoDetailsEntity)
        {
            // Fields are copied one by one, so any property of the stored type that is not listed
            // here keeps its default value on the new row.
            C10001_PersonalInfoDetails personalinfodetails = new C10001_PersonalInfoDetails
            {

                MasterName = PersonalInfoDetailsEntity.MasterName,
                MasterType = PersonalInfoDetailsEntity.MasterType,
                CasteCategory = PersonalInfoDetailsEntity.CasteCategory,
                SubCasteCategory = PersonalInfoDetailsEntity.SubCasteCategory,
                Religion = PersonalInfoDetailsEntity.Religion,
                Gender = PersonalInfoDetailsEntity.Gender,
                BloodGroup = PersonalInfoDetailsEntity.BloodGroup,
                DateOfBirth = PersonalInfoDetailsEntity.DateOfBirth,
                DateOfMarriage = PersonalInfoDetailsEntity.DateOfMarriage,
                AadharNo = PersonalInfoDetailsEntity.AadharNo,
                PANNo = PersonalInfoDetailsEntity.PANNo,
                SeniorCitizen = PersonalInfoDetailsEntity.SeniorCitizen,
                Age = PersonalInfoDetailsEntity.Age,
                RowId = PersonalInfoDetailsEntity.RowId,
                CompanyId = PersonalInfoDetailsEntity.CompanyId,
                FarmerType = PersonalInfoDetailsEntity.FarmerType,
                RationNumber = PersonalInfoDetailsEntity.RationNumber,
                CitizenType = PersonalInfoDetailsEntity.CitizenType
            };
            _unitOfWork.C10001_PersonalInfoDetailsRepository.Insert(personalinfodetails);
            _unitOfWork.Save();
            // Returns the MasterName the caller supplied. For example, an input with MasterName
            // "A1" returns "A1" after the row is saved.
            return personalinfodetails.MasterName;
        }

        /// <summary>
        /// <Insert Records based on list in database using entityframwork（Level 2）
        /// </summary>
        public bool CreatePersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetailsEntity)
        {

            // A null list makes ToList throw. An empty list skips the insert entirely, but the
            // method still returns true.
            var query = lstPersonalInfoDetailsEntity.ToList();

            if (query.Any())
            {


                // The map covers properties whose names match on both types. It is built on every
                // call, so a change to one method's map does not affect the others.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_PersonalInfoDetailsEntity, C10001_PersonalInfoDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C10001_PersonalInfoDetails> lstpersonalinfodetails = iMapper.Map<List<C10001_PersonalInfoDetailsEntity>, List<C10001_PersonalInfoDetails>>(query);

                // All mapped rows are queued in one call, and the single Save that follows
                // persists them together.
                _unitOfWork.C10001_PersonalInfoDetailsRepository.InsertMultiple(lstpersonalinfodetails);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// <Delete the record based on unique Id using entity framework（Level 2）
        /// </summary>
        public bool DeletePersonalInfoDetails(string MasterName)
        {
            bool isdeleted = false;
            // Only the empty string is rejected here. Any other value, including one that matches
            // no rows, goes on to the query.
            if (MasterName != string.Empty)
            {
                var lstPersonalInfoDetails = _unitOfWork.C10001_PersonalInfoDetailsRepository.GetMany(p => p.MasterName == MasterName);

                // The result of GetMany is only checked for null. An empty match still reaches
                // Deletemuliple and Save, and the method reports true.
                if (lstPersonalInfoDetails != null)
                {
                    _unitOfWork.C10001_PersonalInfoDetailsRepository.Deletemuliple(lstPersonalInfoDetails);
                    _unitOfWork.Save();
                    isdeleted = true;
                }
            }
            return isdeleted;
        }


        /// <summary>
        /// <Get All the records from database using database first approach（Level 2）
        /// </summary>
        public IEnumerable<C10001_PersonalInfoDetailsEntity> GetAllPersonalInfoDetails()
        {
            // The full table is materialised into a list before mapping, so every row is loaded
            // into memory.
            var tblPersonalInfoDetails = _unitOfWork.C10001_PersonalInfoDetailsRepository.GetAll().ToList();
            if (tblPersonalInfoDetails.Any())
            {
                var mapperconfiguration = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-model direction, but only the
                    // model-to-entity direction is used below.
                    cfg.CreateMap<C10001_PersonalInfoDetails, C10001_PersonalInfoDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperconfiguration.CreateMapper();
                var personalinfodetailsEntity = iMapper.Map<List<C10001_PersonalInfoDetails>, List<C10001_PersonalInfoDetailsEntity>>(tblPersonalInfoDetails);
                return personalinfodetailsEntity;
            }
            // An empty table yields null, not an empty sequence, so callers must check for null
            // before enumerating.
            return null;
        }


        /// <summary>
        /// <Get multiple record by pasing MasterName from database using database first approach（Level 2）
        /// </summary>
        public IEnumerable<C10001_PersonalInfoDetailsEntity> GetPersonalInfoDetails(string MasterName)
        {
            // All rows sharing the MasterName are returned, not just one. If none match, the
            // method returns null.
            var tblPersonalInfoDetails = _unitOfWork.C10001_PersonalInfoDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();
            if (tblPersonalInfoDetails.Any())
            {
                var mapperconfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_PersonalInfoDetails, C10001_PersonalInfoDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperconfiguration.CreateMapper();
                var personalinfodetailsEnity = iMapper.Map<List<C10001_PersonalInfoDetails>, List<C10001_PersonalInfoDetailsEntity>>(tblPersonalInfoDetails.ToList());
                return personalinfodetailsEnity;
            }
            return null;


        }

        /// <summary>
        /// The incoming list is mapped to model objects only so their key fields can be compared in
        /// the filter below.
        /// </summary>
        public bool DeletePersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetailsEntity)
        {
            bool isdeleted = false;
            var query = lstPersonalInfoDetailsEntity.ToList();

            if (query.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_PersonalInfoDetailsEntity, C10001_PersonalInfoDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C10001_PersonalInfoDetails> lstpersonalinfodetails = iMapper.Map<List<C10001_PersonalInfoDetailsEntity>, List<C10001_PersonalInfoDetails>>(query);
                // A stored row is deleted when any input item matches it on all three of
                // MasterName, MasterType and RowId. For example, an input of {A, T, 1} removes row
                // A/T/1 but keeps A/T/2. The method returns true whenever the input is non-empty,
                // even if no row matched.
                _unitOfWork.C10001_PersonalInfoDetailsRepository.Deletemuliple(_unitOfWork.C10001_PersonalInfoDetailsRepository.GetMany(p => lstpersonalinfodetails.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType && d.RowId == p.RowId)));
                _unitOfWork.Save();
                isdeleted = true;
            }
            return isdeleted;
        }

        #endregion

        public C10001_PersonalInfoDetailsEntity GetPersonalInfoDetailsById(string Id)
        {
            // Looks up a single row by the string key. A missing row gives null, and no mapping is
            // built in that case.
            var objDetails = _unitOfWork.C10001_PersonalInfoDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PersonalInfoDetails, C10001_PersonalInfoDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_PersonalInfoDetails, C10001_PersonalInfoDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdatePersonalInfoDetails(string CompanyId, C10001_PersonalInfoDetailsEntity PersonalInfoDetailsEntity)
        {
            bool result = false;
            if (PersonalInfoDetailsEntity != null)
            {
                // CompanyId is the value passed to GetByID to find the row to change. A null
                // entity or a missing row leaves result false, and nothing is saved.
                var objDetails = _unitOfWork.C10001_PersonalInfoDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_PersonalInfoDetailsEntity, DataModel.C10001_PersonalInfoDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the existing object overwrites every matching property with the
                    // entity's values, nulls included, before Update and Save persist the changes.
                    mapper.Map(PersonalInfoDetailsEntity, objDetails);
                    _unitOfWork.C10001_PersonalInfoDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
