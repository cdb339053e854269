/*
 * Stores and reads release rows keyed by TransId through the unit of work shared via
 * UnitOfWorkOBJ, and every write ends in one Save. Single creates copy fields by hand, while list
 * creates, reads and updates use an AutoMapper map built for that call. Reads by TransId and the
 * full read return null for no rows, and GetReleaseDetailsById fetches one row by its key. An
 * update loads the stored row by key and copies the entity's name-matched properties onto it
 * before saving.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using DataModel;
    using Entities;

    public class C13001_ReleaseDetailsServiceDetails : I13001_ReleaseDetailsServiceDetails
    {
        // Reference Object
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Constructor
        /// </summary>
        public C13001_ReleaseDetailsServiceDetails()
        {
            // The unit of work comes from the static UnitOfWorkOBJ._unitOfWork rather than being
            // built per service.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        
        /// <summary>
        /// Copies thirteen fields, TTransId, Type and NoOfDays among them, from the entity into a
        /// new row; a field added to the entity but not listed here is not stored by this path.
        /// </summary>
        public string CreateReleaseDetails(C13001_ReleaseDetailsEntity LoanOpeningDetailsEntity)
        {
            var loanDetails = new C13001_ReleaseDetails
            {
               
                TransId = LoanOpeningDetailsEntity.TransId,
                SeizeDate=LoanOpeningDetailsEntity.SeizeDate,
                RatePerDay=LoanOpeningDetailsEntity.RatePerDay,
                ReleaseAccount=LoanOpeningDetailsEntity.ReleaseAccount,
                Amount=LoanOpeningDetailsEntity.Amount,
                ReleaseDate=LoanOpeningDetailsEntity.ReleaseDate,
                AccountNo=LoanOpeningDetailsEntity.AccountNo,
                Customer=LoanOpeningDetailsEntity.Customer,
                LoanType=LoanOpeningDetailsEntity.LoanType,
                Comment=LoanOpeningDetailsEntity.Comment,
                Type= LoanOpeningDetailsEntity.Type,
                NoOfDays=LoanOpeningDetailsEntity.NoOfDays,
                TTransId= LoanOpeningDetailsEntity.TTransId
            };
            _unitOfWork.C13001_ReleaseDetailsRepository.Insert(loanDetails);
            _unitOfWork.Save();
            return loanDetails.TransId;
        }

        /// <summary>
        /// Overload taking a list: a null list throws in ToList, an empty one writes nothing but
        /// still returns true, and otherwise each entity is mapped by property name and all are
        /// inserted with one Save.
        /// </summary>
        public bool CreateReleaseDetails(List<C13001_ReleaseDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            List<C13001_ReleaseDetailsEntity> loan = lstLoanOpeningDetailsEntity.ToList();

            if (loan.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReleaseDetailsEntity, C13001_ReleaseDetails>());
                IMapper mapper = config.CreateMapper();
                List<C13001_ReleaseDetails> list = mapper.Map<List<C13001_ReleaseDetailsEntity>, List<C13001_ReleaseDetails>>(loan);


                _unitOfWork.C13001_ReleaseDetailsRepository.InsertMultiple(list);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteReleaseDetails(string TransId)
        {
            var loanDetails = false;
            // The empty-string test lets null through to the query; only the empty string returns
            // false without touching the repository.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_ReleaseDetailsRepository.GetMany(p => p.TransId == TransId);
                // True is set once the matched rows are handed to Deletemuliple and saved
                // together.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_ReleaseDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    loanDetails = true; // Operation Success
                }
            }
            return loanDetails;
        }

        public IEnumerable<C13001_ReleaseDetailsEntity> GetAllReleaseDetails()
        {
            List<C13001_ReleaseDetails> LoanOpeningDetails = _unitOfWork.C13001_ReleaseDetailsRepository.GetAll().ToList();

            if (LoanOpeningDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReleaseDetails, C13001_ReleaseDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReleaseDetails>, List<C13001_ReleaseDetailsEntity>>(LoanOpeningDetails);
                return list;
            }

            return null;
        }

        /// <summary>
        /// Filters with GetMany on TransId equality before mapping, so several rows may come back
        /// for one TransId; no match yields null.
        /// </summary>
        public IEnumerable<C13001_ReleaseDetailsEntity> GetReleaseDetails(string TransId)
        {
            List<C13001_ReleaseDetails> activedata = _unitOfWork.C13001_ReleaseDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (activedata.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReleaseDetails, C13001_ReleaseDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReleaseDetails>, List<C13001_ReleaseDetailsEntity>>(activedata.ToList());
                return list;
            }

            return null;
        }

        public C13001_ReleaseDetailsEntity GetReleaseDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_ReleaseDetailsRepository.GetByID(TransId);
            // When GetByID yields null the method returns null too, without building a mapper.
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ReleaseDetails, C13001_ReleaseDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_ReleaseDetails, C13001_ReleaseDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The first argument, named CompanyId, is the key passed to GetByID, so it selects the
        /// release row to change; a null entity or an unknown key leaves the store untouched and
        /// returns false.
        /// </summary>
        public bool updateReleaseDetails(string CompanyId, C13001_ReleaseDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_ReleaseDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_ReleaseDetailsEntity, DataModel.C13001_ReleaseDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This Map overload writes into the loaded object in place, overwriting each
                    // property matched by name with the entity's value, so the entity should carry
                    // every value the row must keep; the row is then passed to Update and saved.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_ReleaseDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
