/*
 * Stores and reads EMI detail rows for a loan through C13001_LoanEMIDetailsRepository, on the unit
 * of work taken from the static UnitOfWorkOBJ. The list insert, the reads and the update go
 * through AutoMapper with C13001_LoanEMIDetailsEntity. The single-row insert copies fields by
 * hand. Each write calls Save right after its repository call, and reads return null when no row
 * matches.
 */
using AutoMapper;
using DataModel;
using Entities;
using System.Linq;

namespace Services
{
    public class C13001_LoanEMIDetailsServices : I13001_LoanEMIDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public C13001_LoanEMIDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Maps the list in one call, then inserts it with InsertMultiple followed by a single
        /// Save. An empty list does nothing and still returns true.
        /// </summary>
        public bool CreateLoanEMIDetails(System.Collections.Generic.List<C13001_LoanEMIDetailsEntity> lstLoanOtherDetails)
        {
            var _dataLST = lstLoanOtherDetails.ToList();
            if (_dataLST.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanEMIDetailsEntity, DataModel.C13001_LoanEMIDetails>());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanEMIDetails> aObjlst = mapper.Map<
                    System.Collections.Generic.List<C13001_LoanEMIDetailsEntity>,
                    System.Collections.Generic.List<C13001_LoanEMIDetails>>
                    (_dataLST);
                _unitOfWork.C13001_LoanEMIDetailsRepository.InsertMultiple(aObjlst);
                _unitOfWork.Save();
            }
            return true;

        }

        /// <summary>
        /// Only TransId, RoundOffPrinciple and RoundOffIntrest are copied, so every other
        /// data-model property stays at its default. Unlike the list overload, this returns the
        /// saved row's TransId. A null entity throws at the first property read.
        /// </summary>
        public string CreateLoanEMIDetails(C13001_LoanEMIDetailsEntity LoanOtherDetailsEntity)
        {

            var newRow = new DataModel.C13001_LoanEMIDetails
            {
                TransId = LoanOtherDetailsEntity.TransId,
                RoundOffPrinciple = LoanOtherDetailsEntity.RoundOffPrinciple,
                RoundOffIntrest = LoanOtherDetailsEntity.RoundOffIntrest,
            };
            _unitOfWork.C13001_LoanEMIDetailsRepository.Insert(newRow);
            _unitOfWork.Save();
            return newRow.TransId;
        }

        /// <summary>
        /// Deletes by TransId, not by row key. Only an empty string returns false early; null
        /// passes the check and reaches GetMany.
        /// </summary>
        public bool DeleteLoanEMIDetails(string Id)
        {
            bool booldelete = false;
            if (Id != string.Empty)
            {
                var objLoanOtherDetails = _unitOfWork.C13001_LoanEMIDetailsRepository.GetMany(p => p.TransId == Id);
                // Any non-null result counts as success, even one with no rows.
                if (objLoanOtherDetails != null)
                {
                    _unitOfWork.C13001_LoanEMIDetailsRepository.Deletemuliple(objLoanOtherDetails);
                    _unitOfWork.Save();
                    booldelete = true;
                }
            }
            return booldelete;
        }

        /// <summary>
        /// Returns null, not an empty list, when no rows exist.
        /// </summary>
        public System.Collections.Generic.IEnumerable<C13001_LoanEMIDetailsEntity> GetAllLoanEMIDetails()
        {
            var lobjLoanOtherDetails = _unitOfWork.C13001_LoanEMIDetailsRepository.GetAll().ToList();
            if (lobjLoanOtherDetails.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanEMIDetails, C13001_LoanEMIDetailsEntity>().ReverseMap());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanEMIDetailsEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanEMIDetails>,
                    System.Collections.Generic.List<C13001_LoanEMIDetailsEntity>>(lobjLoanOtherDetails);
                return _Entlst;

            }

            return null;
        }

        public System.Collections.Generic.IEnumerable<C13001_LoanEMIDetailsEntity> GetLoanEMIDetails(string TransId)
        {
            // GetMany filters by TransId; for example, two stored rows for a TransId yield a
            // two-item list.
            var lobjLoanOtherDetails = _unitOfWork.C13001_LoanEMIDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lobjLoanOtherDetails.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanEMIDetails, C13001_LoanEMIDetailsEntity>().ReverseMap());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanEMIDetailsEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanEMIDetails>,
                    System.Collections.Generic.List<C13001_LoanEMIDetailsEntity>>(lobjLoanOtherDetails.ToList());
                return _Entlst;
            }

            return null;

        }

        /// <summary>
        /// Returns null when GetByID finds no row for Id.
        /// </summary>
        public Entities.C13001_LoanEMIDetailsEntity GetLoanEMIDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanEMIDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanEMIDetails, Entities.C13001_LoanEMIDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanEMIDetails, Entities.C13001_LoanEMIDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is passed to GetByID as the row key. The entity is mapped onto the loaded row
        /// in place, so every same-named property, null or default ones included, overwrites the
        /// stored value before Update and Save.
        /// </summary>
        public bool UpdateLoanEMIDetails(string CompanyId, C13001_LoanEMIDetailsEntity LoanOtherDetailsEntity)
        {
            bool result = false;
            if (LoanOtherDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanEMIDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanEMIDetailsEntity, DataModel.C13001_LoanEMIDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanOtherDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanEMIDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
