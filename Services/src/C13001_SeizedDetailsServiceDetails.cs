/*
 * Stores and reads seized rows identified by TransId, each holding seize date, rate per day, seize
 * amount and account, vehicle value, account number, customer, loan type and comment. Every write
 * goes through the unit of work from UnitOfWorkOBJ and ends in one Save, with single creates
 * copying fields by hand and list creates, reads and updates using an AutoMapper map built for
 * that call. Lookups by TransId and the full read return null when nothing is found, while the
 * by-id read and the update go through GetByID and do nothing for an unknown key.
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

    public class C13001_SeizedDetailsServiceDetails : I13001_SeizedDetailsServiceDetails
    {
        // Reference Object
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Constructor
        /// </summary>
        public C13001_SeizedDetailsServiceDetails()
        {
            // The shared UnitOfWorkOBJ._unitOfWork is read once here and kept for the service's
            // lifetime.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        
        /// <summary>
        /// Ten fields are copied by hand, so a property added to the entity must also be listed
        /// here or this path does not store it; the row is then inserted, saved and its TransId
        /// returned.
        /// </summary>
        public string CreateSeizedDetailsDetails(C13001_SeizedDetailsEntity LoanOpeningDetailsEntity)
        {
            var loanDetails = new C13001_SeizedDetails
            {
                TransId=LoanOpeningDetailsEntity.TransId,
                SeizeDate= LoanOpeningDetailsEntity.SeizeDate,
                RatePerDay=LoanOpeningDetailsEntity.RatePerDay,
                SeizeAmount=LoanOpeningDetailsEntity.SeizeAmount,
                SeizeAccount=LoanOpeningDetailsEntity.SeizeAccount,
                VehicleValue= LoanOpeningDetailsEntity.VehicleValue,
                AccountNo=LoanOpeningDetailsEntity.AccountNo,
                Customer= LoanOpeningDetailsEntity.Customer,
                LoanType=LoanOpeningDetailsEntity.LoanType,
                Comment=LoanOpeningDetailsEntity.Comment
                
            };
            _unitOfWork.C13001_SeizedDetailsRepository.Insert(loanDetails);
            _unitOfWork.Save();
            return loanDetails.TransId;
        }

        /// <summary>
        /// The list overload maps every name-matched property rather than a fixed ten, and an empty
        /// list stores nothing yet still returns true.
        /// </summary>
        public bool CreateSeizedDetailsDetails(List<C13001_SeizedDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            List<C13001_SeizedDetailsEntity> loan = lstLoanOpeningDetailsEntity.ToList();

            if (loan.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizedDetailsEntity, C13001_SeizedDetails>());
                IMapper mapper = config.CreateMapper();
                List<C13001_SeizedDetails> list = mapper.Map<List<C13001_SeizedDetailsEntity>, List<C13001_SeizedDetails>>(loan);


                _unitOfWork.C13001_SeizedDetailsRepository.InsertMultiple(list);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteSeizedDetailsDetails(string TransId)
        {
            var loanDetails = false;
            // Null slips past this test since only the empty string is checked, and then reaches
            // the query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_SeizedDetailsRepository.GetMany(p => p.TransId == TransId);
                // True follows once the rows fetched for TransId are passed to Deletemuliple and
                // the change is saved.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_SeizedDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    loanDetails = true; // Operation Success
                }
            }
            return loanDetails;
        }

        public IEnumerable<C13001_SeizedDetailsEntity> GetAllSeizedDetailsDetails()
        {
            List<C13001_SeizedDetails> LoanOpeningDetails = _unitOfWork.C13001_SeizedDetailsRepository.GetAll().ToList();

            if (LoanOpeningDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizedDetails, C13001_SeizedDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_SeizedDetails>, List<C13001_SeizedDetailsEntity>>(LoanOpeningDetails);
                return list;
            }

            return null;
        }

        /// <summary>
        /// Several rows may share a TransId, so this returns a list; it is null, not empty, when
        /// none match.
        /// </summary>
        public IEnumerable<C13001_SeizedDetailsEntity> GetSeizedDetailsDetails(string TransId)
        {
            List<C13001_SeizedDetails> activedata = _unitOfWork.C13001_SeizedDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (activedata.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SeizedDetails, C13001_SeizedDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_SeizedDetails>, List<C13001_SeizedDetailsEntity>>(activedata.ToList());
                return list;
            }

            return null;
        }

        public C13001_SeizedDetailsEntity GetSeizedDetailsDetailsById(string TransId)
        {
            // GetByID uses the key directly; a null result leads to a null return without building
            // a mapper.
            var objDetails = _unitOfWork.C13001_SeizedDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SeizedDetails, C13001_SeizedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_SeizedDetails, C13001_SeizedDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the lookup key for GetByID, and false comes back for a null entity or a key
        /// with no stored row.
        /// </summary>
        public bool updateSeizedDetailsDetails(string CompanyId, C13001_SeizedDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_SeizedDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_SeizedDetailsEntity, DataModel.C13001_SeizedDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the existing objDetails overwrites its name-matched properties
                    // in place, so the entity should carry every value the row keeps; Update then
                    // marks the row and Save writes it.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_SeizedDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
