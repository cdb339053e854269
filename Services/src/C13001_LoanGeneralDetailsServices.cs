/*
 * Stores, reads, updates and deletes loan general detail records through a shared unit of work,
 * converting between the Entities type that callers pass and the DataModel type that the
 * repository stores. Single inserts copy fields by hand. List inserts, reads and updates map
 * matching members with an AutoMapper configuration built inside each call. Every write goes
 * through the repository and is committed by a Save on the same unit of work straight after it.
 * Reads return null rather than an empty sequence when no row matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel;

namespace Services
{
    public class C13001_LoanGeneralDetailsServices : I13001_LoanGeneralDetailsServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork in the constructor instead of being
        /// created here, so every insert, update, delete and Save in this class goes through that
        /// object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoanGeneralDetailsServices()
        {

            _unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        public string CreateLoanGeneralDetails(C13001_LoanGeneralDetailsEntity LoanGeneralDetailsEntity)
        {
            // Only the members listed here are copied, and any other member of the entity stays at
            // its default on the stored object. LoanDate and EMIDate pass through
            // Convert.ToDateTime, so a value it cannot convert throws before anything is inserted.
            C13001_LoanGeneralDetails C13001_LoanGeneralDetails = new C13001_LoanGeneralDetails()
            {
                TransId = LoanGeneralDetailsEntity.TransId,
                LoanDate = Convert.ToDateTime(LoanGeneralDetailsEntity.LoanDate),
                LoanType = LoanGeneralDetailsEntity.LoanType,
                MemberNo = LoanGeneralDetailsEntity.MemberNo,
                AccountNo = LoanGeneralDetailsEntity.AccountNo,
                EMIType = LoanGeneralDetailsEntity.EMIType,
                LoanAmount = LoanGeneralDetailsEntity.LoanAmount,
                Tenure = LoanGeneralDetailsEntity.Tenure,
                InterestType = LoanGeneralDetailsEntity.InterestType,
                InterestRate = LoanGeneralDetailsEntity.InterestRate,
                EMI = LoanGeneralDetailsEntity.EMI,
                RoundOffEMI = LoanGeneralDetailsEntity.RoundOffEMI,
                Director = LoanGeneralDetailsEntity.Director,

                EMIDate = Convert.ToDateTime(LoanGeneralDetailsEntity.EMIDate),
                IRR = LoanGeneralDetailsEntity.IRR,
                DownPayment = LoanGeneralDetailsEntity.DownPayment,
                OldAccountNo = LoanGeneralDetailsEntity.OldAccountNo,
            };

            _unitOfWork.C13001_LoanGeneralDetailsRepository.Insert(C13001_LoanGeneralDetails);
            _unitOfWork.Save();

            // Read after Save, so the caller gets the key of the row just written.
            return C13001_LoanGeneralDetails.TransId;
        }

        public bool CreateLoanGeneralDetails(List<C13001_LoanGeneralDetailsEntity> lstLoanGeneralDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null list. An empty list skips the insert
            // and still returns true.
            List<C13001_LoanGeneralDetailsEntity> lstCowInfo = lstLoanGeneralDetailsEntity.ToList();
            if (lstCowInfo.Any())
            {
                // AutoMapper copies the members whose names match in both types, so the whole
                // batch is mapped in one call, inserted together and committed by a single Save.
                List<C13001_LoanGeneralDetails> lstCowInfoAdd = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanGeneralDetailsEntity, C13001_LoanGeneralDetails>();
                }).CreateMapper().Map<List<C13001_LoanGeneralDetailsEntity>, List<C13001_LoanGeneralDetails>>(lstCowInfo);
                _unitOfWork.C13001_LoanGeneralDetailsRepository.InsertMultiple(lstCowInfoAdd);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteLoanGeneralDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is rejected here; any other value, null included, goes on to
            // the query.
            if (TransId != String.Empty)
            {
                IEnumerable<C13001_LoanGeneralDetails> objCowInfoDelete = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetMany(p => p.TransId == TransId);
                // Every row with this TransId is removed in one call and one Save. The result is
                // true whenever the repository returns a sequence, even one with no rows in it.
                if (objCowInfoDelete != null)
                {

                    _unitOfWork.C13001_LoanGeneralDetailsRepository.Deletemuliple(objCowInfoDelete);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_LoanGeneralDetailsEntity> GetAllLoanGeneralDetails()
        {
            List<C13001_LoanGeneralDetails> C13001_LoanGeneralDetails = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetAll().ToList();

            // An empty table yields null, not an empty list, so callers must check for null before
            // enumerating. ReverseMap also registers the entity-to-model direction, which this
            // call does not use.
            if (C13001_LoanGeneralDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanGeneralDetails, C13001_LoanGeneralDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanGeneralDetails>, List<C13001_LoanGeneralDetailsEntity>>(C13001_LoanGeneralDetails);
            }
            return null;
        }

        public IEnumerable<C13001_LoanGeneralDetailsEntity> GetLoanGeneralDetails(string TransId)
        {
            // GetMany matches on TransId, so every row sharing that TransId comes back;
            // GetLoanGeneralDetailsById fetches a single row by key instead.
            List<C13001_LoanGeneralDetails> C13001_LoanGeneralDetails = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_LoanGeneralDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanGeneralDetails, C13001_LoanGeneralDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanGeneralDetails>, List<C13001_LoanGeneralDetailsEntity>>(C13001_LoanGeneralDetails.ToList());
            }
            return null;
        }

        public IEnumerable<C13001_LoanGeneralDetailsEntity> GetLoanGeneralDetailsbyAccNo(string AccountNo)
        {
            // Uses the same null-on-empty rule as GetLoanGeneralDetails, filtered on AccountNo.
            List<C13001_LoanGeneralDetails> C13001_LoanGeneralDetails = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetMany(p => p.AccountNo == AccountNo).ToList();
            if (C13001_LoanGeneralDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanGeneralDetails, C13001_LoanGeneralDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanGeneralDetails>, List<C13001_LoanGeneralDetailsEntity>>(C13001_LoanGeneralDetails.ToList());
            }
            return null;
        }

        public C13001_LoanGeneralDetailsEntity GetLoanGeneralDetailsById(string TransId)
        {
            // GetByID looks the row up by its key, and a missing row gives the caller null.
            var objDetails = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanGeneralDetails, C13001_LoanGeneralDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanGeneralDetails, C13001_LoanGeneralDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateLoanGeneralDetails(string CompanyId, C13001_LoanGeneralDetailsEntity LoanGeneralDetailsentity)
        {
            bool result = false;
            if (LoanGeneralDetailsentity != null)
            {
                // CompanyId is handed straight to GetByID as the key, so it must hold the key of
                // the row to change.
                var objDetails = _unitOfWork.C13001_LoanGeneralDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanGeneralDetailsEntity, DataModel.C13001_LoanGeneralDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the loaded object in place, so each matching member is overwritten
                    // with the entity's value, nulls included, before Update and Save write it
                    // back. False comes back if the entity is null or no row has that key.
                    mapper.Map(LoanGeneralDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanGeneralDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
