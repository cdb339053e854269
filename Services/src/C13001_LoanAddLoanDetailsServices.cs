/*
 * Stores and reads loan detail rows. It converts between C13001_LoanAddLoanDetailsEntity and the
 * data-model type with AutoMapper and passes them to C13001_LoanAddLoanDetailsRepository. The
 * class's only state is the unit of work that the constructor takes from the static UnitOfWorkOBJ.
 * Each write calls the repository and then Save in the same method. Reads return null rather than
 * an empty list when nothing matches.
 */
using AutoMapper;
using DataModel;
using Entities;
using System.Linq;

namespace Services
{
    public class C13001_LoanAddLoanDetailsServices : I13001_LoanAddLoanDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public C13001_LoanAddLoanDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Maps the whole list in one call, inserts it with InsertMultiple and saves once. An empty
        /// list touches neither the mapper nor the database but still returns true. A null list
        /// throws at ToList.
        /// </summary>
        public bool CreateLoanOtherDetails(System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity> lstLoanOtherDetails)
        {
            var _dataLST = lstLoanOtherDetails.ToList();
            if (_dataLST.Any())
            {
                // A new MapperConfiguration is built on every call. CreateMap pairs properties by
                // name, so an entity property with no same-named data-model property is not
                // carried over.
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanAddLoanDetailsEntity, DataModel.C13001_LoanAddLoanDetails>());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanAddLoanDetails> aObjlst = mapper.Map<
                    System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity>,
                    System.Collections.Generic.List<C13001_LoanAddLoanDetails>>
                    (_dataLST);
                _unitOfWork.C13001_LoanAddLoanDetailsRepository.InsertMultiple(aObjlst);
                _unitOfWork.Save();
            }
            return true;

        }

        /// <summary>
        /// A null entity is skipped and true is still returned, so the result does not tell an
        /// insert apart from a no-op.
        /// </summary>
        public bool CreateLoanOtherDetails(C13001_LoanAddLoanDetailsEntity LoanOtherDetailsEntity)
        {
            C13001_LoanAddLoanDetailsEntity _C13001_LoanAddLoanDetails = LoanOtherDetailsEntity;

            if (_C13001_LoanAddLoanDetails != null)
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanAddLoanDetailsEntity, DataModel.C13001_LoanAddLoanDetails>());
                var mapper = configobj.CreateMapper();
                C13001_LoanAddLoanDetails aObj = mapper.Map<C13001_LoanAddLoanDetailsEntity, DataModel.C13001_LoanAddLoanDetails>(_C13001_LoanAddLoanDetails);
                _unitOfWork.C13001_LoanAddLoanDetailsRepository.Insert(aObj);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes every row whose TransId equals Id, not a row keyed by Id. Only an empty string
        /// returns false before the query. A null Id is not equal to string.Empty, so it reaches
        /// GetMany.
        /// </summary>
        public bool DeleteLoanOtherDetails(string Id)
        {
            bool booldelete = false;
            if (Id != string.Empty)
            {
                var objLoanOtherDetails = _unitOfWork.C13001_LoanAddLoanDetailsRepository.GetMany(p => p.TransId == Id);
                if (objLoanOtherDetails != null)
                {
                    _unitOfWork.C13001_LoanAddLoanDetailsRepository.Deletemuliple(objLoanOtherDetails);
                    _unitOfWork.Save();
                    booldelete = true;
                }
            }
            return booldelete;
        }

        /// <summary>
        /// Materialises the rows once so that Any and the mapping work on the same list. An empty
        /// table gives null, so callers must check for it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<C13001_LoanAddLoanDetailsEntity> GetAllLoanOtherDetails()
        {
            var lobjLoanOtherDetails = _unitOfWork.C13001_LoanAddLoanDetailsRepository.GetAll().ToList();
                if (lobjLoanOtherDetails.Any())
                {
                    var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanAddLoanDetails, C13001_LoanAddLoanDetailsEntity>().ReverseMap());
                    var mapper = configobj.CreateMapper();
                    System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanAddLoanDetails>,
                        System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity>>(lobjLoanOtherDetails);
                    return _Entlst;

                }
      
            return null;
        }

        /// <summary>
        /// Filters by TransId through GetMany. A TransId with three stored rows yields a three-item
        /// list, and one with none yields null.
        /// </summary>
        public System.Collections.Generic.IEnumerable<C13001_LoanAddLoanDetailsEntity> GetLoanOtherDetails(string TransId)
        {

            var lobjLoanOtherDetails = _unitOfWork.C13001_LoanAddLoanDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lobjLoanOtherDetails.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanAddLoanDetails, C13001_LoanAddLoanDetailsEntity>().ReverseMap());
                var mapper = configobj.CreateMapper();
                System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity> _Entlst = mapper.Map<System.Collections.Generic.List<C13001_LoanAddLoanDetails>,
                    System.Collections.Generic.List<C13001_LoanAddLoanDetailsEntity>>(lobjLoanOtherDetails.ToList());
                return _Entlst;
            }

            return null;

        }

        public C13001_LoanAddLoanDetailsEntity GetLoanOtherDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanAddLoanDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanAddLoanDetails, C13001_LoanAddLoanDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanAddLoanDetails, C13001_LoanAddLoanDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the row key for GetByID. The entity is mapped onto the loaded
        /// object in place. Same-named properties left null or default on the entity therefore
        /// overwrite stored values before Update and Save. Returns false when the entity is null or
        /// no row has that key.
        /// </summary>
        public bool UpdateLoanOtherDetails(string CompanyId, C13001_LoanAddLoanDetailsEntity LoanOtherDetailsEntity)
        {
            bool result = false;
            if (LoanOtherDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanAddLoanDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanAddLoanDetailsEntity, DataModel.C13001_LoanAddLoanDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanOtherDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanAddLoanDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
