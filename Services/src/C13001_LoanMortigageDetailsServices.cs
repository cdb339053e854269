/*
 * Persists and queries the property records tied to a loan through a shared unit of work,
 * converting between the Entities type and the DataModel type. A single insert copies TransId,
 * PropertyName and Description by hand. List inserts, reads and updates rely on AutoMapper
 * configurations built inside each call, and each write is followed at once by Save on the same
 * unit of work. Reads hand back null when nothing matches.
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
    public class C13001_LoanMortigageDetailsServices : I13001_LoanMortigageDetailsServices
    {
        /// <summary>
        /// Set once from the static UnitOfWorkOBJ._unitOfWork, so every repository call and Save in
        /// this class uses that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoanMortigageDetailsServices()
        {

            _unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        public string CreateLoanMortigageDetails(C13001_Loan_MortigageDetailsEntity LoanMortigageDetailsEntity)
        {
            // Only these three members reach the stored object; anything else on the entity is not
            // copied.
            C13001_Loan_MortigageDetails C13001_LoanMortigageDetails = new C13001_Loan_MortigageDetails()
            {
                TransId = LoanMortigageDetailsEntity.TransId,
                PropertyName = LoanMortigageDetailsEntity.PropertyName,
                Description = LoanMortigageDetailsEntity.Description            
            };

            _unitOfWork.C13001_LoanMortigageDetailsRepository.Insert(C13001_LoanMortigageDetails);
            _unitOfWork.Save();

            // Returned after Save so the caller can use it to fetch or delete the row later.
            return C13001_LoanMortigageDetails.TransId;
        }

        public bool CreateLoanMortigageDetails(List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetailsEntity)
        {
            // A null list makes ToList throw ArgumentNullException. An empty one inserts nothing
            // but still returns true.
            List<C13001_Loan_MortigageDetailsEntity> lstCowInfo = lstLoanMortigageDetailsEntity.ToList();
            if (lstCowInfo.Any())
            {
                // Members are matched by name, so the batch is mapped in one call, inserted
                // together and committed by one Save.
                List<C13001_Loan_MortigageDetails> lstCowInfoAdd = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_Loan_MortigageDetailsEntity, C13001_Loan_MortigageDetails>();
                }).CreateMapper().Map<List<C13001_Loan_MortigageDetailsEntity>, List<C13001_Loan_MortigageDetails>>(lstCowInfo);
                _unitOfWork.C13001_LoanMortigageDetailsRepository.InsertMultiple(lstCowInfoAdd);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteLoanMortigageDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is turned away; any other value, null included, is used in the
            // query.
            if (TransId != String.Empty)
            {
                IEnumerable<C13001_Loan_MortigageDetails> objCowInfoDelete = _unitOfWork.C13001_LoanMortigageDetailsRepository.GetMany(p => p.TransId == TransId);
                // All rows carrying this TransId are removed together. True is returned whenever a
                // sequence comes back from GetMany, even an empty one.
                if (objCowInfoDelete != null)
                {

                    _unitOfWork.C13001_LoanMortigageDetailsRepository.Deletemuliple(objCowInfoDelete);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_Loan_MortigageDetailsEntity> GetAllLoanMortigageDetails()
        {
            List<C13001_Loan_MortigageDetails> C13001_LoanMortigageDetails = _unitOfWork.C13001_LoanMortigageDetailsRepository.GetAll().ToList();

            // No rows yields null instead of an empty list. The reverse map that is registered
            // goes unused in this read.
            if (C13001_LoanMortigageDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_Loan_MortigageDetails, C13001_Loan_MortigageDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_Loan_MortigageDetails>, List<C13001_Loan_MortigageDetailsEntity>>(C13001_LoanMortigageDetails);
            }
            return null;
        }

        public IEnumerable<C13001_Loan_MortigageDetailsEntity> GetLoanMortigageDetails(string TransId)
        {
            // Several property rows can share one TransId, and all of them are returned;
            // GetLoanMortigageDetailsById returns a single row by key.
            List<C13001_Loan_MortigageDetails> C13001_LoanMortigageDetails = _unitOfWork.C13001_LoanMortigageDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_LoanMortigageDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_Loan_MortigageDetails, C13001_Loan_MortigageDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_Loan_MortigageDetails>, List<C13001_Loan_MortigageDetailsEntity>>(C13001_LoanMortigageDetails.ToList());
            }
            return null;
        }

        public C13001_Loan_MortigageDetailsEntity GetLoanMortigageDetailsById(string TransId)
        {
            // The key lookup returns the mapped row, or null when the key has no row.
            var objDetails = _unitOfWork.C13001_LoanMortigageDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_Loan_MortigageDetails, C13001_Loan_MortigageDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_Loan_MortigageDetails, C13001_Loan_MortigageDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateLoanMortigageDetails(string CompanyId, C13001_Loan_MortigageDetailsEntity LoanMortigageDetailsentity)
        {
            bool result = false;
            if (LoanMortigageDetailsentity != null)
            {
                // CompanyId is used as the key for GetByID, so it has to be the key of the row
                // being updated.
                var objDetails = _unitOfWork.C13001_LoanMortigageDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_Loan_MortigageDetailsEntity, DataModel.C13001_Loan_MortigageDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // The entity is mapped onto the loaded object in place, overwriting each
                    // matching member, nulls included, and then Update and Save persist it. The
                    // method returns false for a null entity or a key with no row.
                    mapper.Map(LoanMortigageDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanMortigageDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
