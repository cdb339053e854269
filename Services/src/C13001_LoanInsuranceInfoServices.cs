/*
 * Stores and reads loan insurance rows through C13001_LoanInsuranceInfoRepository, on the unit of
 * work that the constructor takes from the static UnitOfWorkOBJ. Entities are converted to and
 * from the data-model type with an AutoMapper configuration built afresh inside each method. Each
 * write calls Save right after its repository call. Reads return null rather than an empty list
 * when nothing matches.
 */
using AutoMapper;
using DataModel;
using Entities;
using System.Linq;

namespace Services
{
    public class C13001_LoanInsuranceInfoServices : IC13001_LoanInsuranceInfoServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public C13001_LoanInsuranceInfoServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Maps the whole list in one call, inserts it with InsertMultiple and saves once. An empty
        /// list skips the database but still returns true, and a null list throws at ToList.
        /// </summary>
        public bool CreateLoanInsuranceInfo(System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity> lstLoanInsuranceInfo)
        {
            var _dataLST = lstLoanInsuranceInfo.ToList();
            if (_dataLST.Any())
            {
                // CreateMap pairs properties by name, so an entity property with no same-named
                // data-model property is not stored.
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanInsuranceInfoEntity, DataModel.C13001_LoanInsuranceInfo>());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanInsuranceInfo> aObjlst = mapper.Map<
                    System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity>,
                    System.Collections.Generic.List<C13001_LoanInsuranceInfo>>
                    (_dataLST);
                _unitOfWork.C13001_LoanInsuranceInfoRepository.InsertMultiple(aObjlst);
                _unitOfWork.Save();
            }
            return true;

        }

        /// <summary>
        /// A null entity is skipped and true is still returned, so callers cannot tell an insert
        /// from a no-op by the result.
        /// </summary>
        public bool CreateLoanInsuranceInfo(C13001_LoanInsuranceInfoEntity LoanInsuranceInfoEntity)
        {
            C13001_LoanInsuranceInfoEntity _C13001_LoanInsuranceInfo = LoanInsuranceInfoEntity;

            if (_C13001_LoanInsuranceInfo != null)
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanInsuranceInfoEntity, DataModel.C13001_LoanInsuranceInfo>());
                var mapper = configobj.CreateMapper();
                C13001_LoanInsuranceInfo aObj = mapper.Map<C13001_LoanInsuranceInfoEntity, DataModel.C13001_LoanInsuranceInfo>(_C13001_LoanInsuranceInfo);
                _unitOfWork.C13001_LoanInsuranceInfoRepository.Insert(aObj);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes every row whose TransId equals Id rather than a row keyed by Id. Only an empty
        /// string returns false early; a null Id passes that comparison and reaches GetMany.
        /// </summary>
        public bool DeleteLoanInsuranceInfo(string Id)
        {
            bool booldelete = false;
            if (Id != string.Empty)
            {
                var objC13001_LoanInsuranceInfo = _unitOfWork.C13001_LoanInsuranceInfoRepository.GetMany(p => p.TransId == Id);
                // Success is reported whenever GetMany returns a non-null result, even one holding
                // no rows.
                if (objC13001_LoanInsuranceInfo != null)
                {
                    _unitOfWork.C13001_LoanInsuranceInfoRepository.Deletemuliple(objC13001_LoanInsuranceInfo);
                    _unitOfWork.Save();
                    booldelete = true;
                }
            }
            return booldelete;
        }

        public System.Collections.Generic.IEnumerable<C13001_LoanInsuranceInfoEntity> GetAllLoanInsuranceInfo()
        {
            // Materialises all rows once; an empty table yields null, so callers must check for
            // it.
            var lobjC13001_LoanInsuranceInfo = _unitOfWork.C13001_LoanInsuranceInfoRepository.GetAll().ToList();
                if (lobjC13001_LoanInsuranceInfo.Any())
                {
                    var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanInsuranceInfo, C13001_LoanInsuranceInfoEntity>().ReverseMap());
                    var mapper = configobj.CreateMapper();
                    System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanInsuranceInfo>,
                        System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity>>(lobjC13001_LoanInsuranceInfo);
                    return _Entlst;

                }
      
            return null;
        }

        public System.Collections.Generic.IEnumerable<C13001_LoanInsuranceInfoEntity> GetLoanInsuranceInfo(string TransId)
        {

            // Filters by TransId through GetMany; a TransId with no stored rows yields null rather
            // than an empty list.
            var lobjC13001_LoanInsuranceInfo = _unitOfWork.C13001_LoanInsuranceInfoRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lobjC13001_LoanInsuranceInfo.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanInsuranceInfo, C13001_LoanInsuranceInfoEntity>().ReverseMap());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanInsuranceInfo>,
                    System.Collections.Generic.List<C13001_LoanInsuranceInfoEntity>>(lobjC13001_LoanInsuranceInfo.ToList());
                return _Entlst;
            }

            return null;

        }

        /// <summary>
        /// Looks up one row by key with GetByID and maps it, or returns null when no row exists.
        /// </summary>
        public C13001_LoanInsuranceInfoEntity GetLoanInsuranceInfoById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanInsuranceInfoRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanInsuranceInfo, C13001_LoanInsuranceInfoEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanInsuranceInfo, C13001_LoanInsuranceInfoEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the row key for GetByID. AutoMapper writes the entity onto the
        /// loaded row in place, so same-named properties left null or default on the entity replace
        /// stored values before Update and Save. Returns false when the entity is null or no row
        /// has that key.
        /// </summary>
        public bool UpdateLoanInsuranceInfo(string CompanyId, C13001_LoanInsuranceInfoEntity LoanInsuranceInfoEntity)
        {
            bool result = false;
            if (LoanInsuranceInfoEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanInsuranceInfoRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanInsuranceInfoEntity, DataModel.C13001_LoanInsuranceInfo>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanInsuranceInfoEntity, objDetails);
                    _unitOfWork.C13001_LoanInsuranceInfoRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
