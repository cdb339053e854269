/*
 * Stores and retrieves the opening figures of a loan, namely opening balance, pending instalments,
 * pending principal and interest, and the last interest calculation date, through a shared unit of
 * work. The single insert copies fields by hand. List inserts, reads and updates map matching
 * members with an AutoMapper configuration built per call. Every change is committed with Save on
 * the same unit of work immediately after the repository call. Queries that find nothing return
 * null.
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
    public class C13001_LoanOpeningDetailsServices : I13001_LoanOpeningDetailsServices
    {
        /// <summary>
        /// Assigned from the static UnitOfWorkOBJ._unitOfWork, so this class's repository calls and
        /// saves share that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoanOpeningDetailsServices()
        {

            _unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        public string CreateLoanOpeningDetails(C13001_LoanOpeningDetailsEntity LoanOpeningDetailsEntity)
        {
            // Only these members are copied. Unlike the general details insert, LastIntCalDate is
            // assigned as it is, with no Convert.ToDateTime step.
            C13001_LoanOpeningDetails C13001_LoanOpeningDetails = new C13001_LoanOpeningDetails()
            {
                TransId = LoanOpeningDetailsEntity.TransId,

                OpeningBalance = LoanOpeningDetailsEntity.OpeningBalance,
                PendingInstallments = LoanOpeningDetailsEntity.PendingInstallments,
                PrinciplePending = LoanOpeningDetailsEntity.PrinciplePending,
                IntesestPending = LoanOpeningDetailsEntity.IntesestPending,
                LastIntCalDate = LoanOpeningDetailsEntity.LastIntCalDate
              
            };

            _unitOfWork.C13001_LoanOpeningDetailsRepository.Insert(C13001_LoanOpeningDetails);
            _unitOfWork.Save();

            // Taken after Save so the caller gets the key the row was stored under.
            return C13001_LoanOpeningDetails.TransId;
        }

        public bool CreateLoanOpeningDetails(List<C13001_LoanOpeningDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            // ToList throws ArgumentNullException for a null list. An empty list skips the insert
            // yet the method still returns true.
            List<C13001_LoanOpeningDetailsEntity> lstCowInfo = lstLoanOpeningDetailsEntity.ToList();
            if (lstCowInfo.Any())
            {
                // AutoMapper maps members by matching name, so all rows are converted in one call,
                // inserted together and saved once.
                List<C13001_LoanOpeningDetails> lstCowInfoAdd = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOpeningDetailsEntity, C13001_LoanOpeningDetails>();
                }).CreateMapper().Map<List<C13001_LoanOpeningDetailsEntity>, List<C13001_LoanOpeningDetails>>(lstCowInfo);
                _unitOfWork.C13001_LoanOpeningDetailsRepository.InsertMultiple(lstCowInfoAdd);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteLoanOpeningDetails(string TransId)
        {
            bool result = false;
            // Only an empty string is stopped here; any other value, including null, reaches the
            // query.
            if (TransId != String.Empty)
            {
                IEnumerable<C13001_LoanOpeningDetails> objCowInfoDelete = _unitOfWork.C13001_LoanOpeningDetailsRepository.GetMany(p => p.TransId == TransId);
                // Each matching row is deleted in a single call followed by one Save. The result
                // is true whenever GetMany yields a sequence, even when it holds no rows.
                if (objCowInfoDelete != null)
                {

                    _unitOfWork.C13001_LoanOpeningDetailsRepository.Deletemuliple(objCowInfoDelete);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_LoanOpeningDetailsEntity> GetAllLoanOpeningDetails()
        {
            List<C13001_LoanOpeningDetails> C13001_LoanOpeningDetails = _unitOfWork.C13001_LoanOpeningDetailsRepository.GetAll().ToList();

            // Null comes back for an empty table, so callers must test for null. The reverse
            // mapping registered here is not used by this read.
            if (C13001_LoanOpeningDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOpeningDetails, C13001_LoanOpeningDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOpeningDetails>, List<C13001_LoanOpeningDetailsEntity>>(C13001_LoanOpeningDetails);
            }
            return null;
        }

        public IEnumerable<C13001_LoanOpeningDetailsEntity> GetLoanOpeningDetails(string TransId)
        {
            // Every row sharing the TransId is returned as a list; GetLoanOpeningDetailsById
            // fetches one row by key instead.
            List<C13001_LoanOpeningDetails> C13001_LoanOpeningDetails = _unitOfWork.C13001_LoanOpeningDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_LoanOpeningDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOpeningDetails, C13001_LoanOpeningDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOpeningDetails>, List<C13001_LoanOpeningDetailsEntity>>(C13001_LoanOpeningDetails.ToList());
            }
            return null;
        }

        public C13001_LoanOpeningDetailsEntity GetLoanOpeningDetailsById(string TransId)
        {
            // Looks the row up by key and maps it, or returns null when none exists.
            var objDetails = _unitOfWork.C13001_LoanOpeningDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanOpeningDetails, C13001_LoanOpeningDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanOpeningDetails, C13001_LoanOpeningDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateLoanOpeningDetails(string CompanyId, C13001_LoanOpeningDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                // CompanyId is passed to GetByID as the key and must identify the opening details
                // row to change.
                var objDetails = _unitOfWork.C13001_LoanOpeningDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanOpeningDetailsEntity, DataModel.C13001_LoanOpeningDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites each matching member of the loaded object with the entity's
                    // value, nulls included, then Update and Save write it back. The result is
                    // false for a null entity or an unknown key.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanOpeningDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
