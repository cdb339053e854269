/*
 * Keeps the ornament records held against a loan, each with a name, gross and net weight and a
 * description, through a shared unit of work. A single insert copies those fields by hand. List
 * inserts, reads and updates map matching members with an AutoMapper configuration built inside
 * each call. Each write is committed by Save on the same unit of work right after it. Lookups that
 * match nothing return null.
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
    public class C13001_LoanOrnamentDetailsServices : I13001_LoanOrnamentDetailsInterface
    {
        /// <summary>
        /// Obtained from the static UnitOfWorkOBJ._unitOfWork, so every repository call and Save
        /// here goes through that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoanOrnamentDetailsServices()
        {

            _unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        public string CreateLoanOrnamentDetails(C13001_LoanOrnamentDetailsEntity LoanOrnamentDetailsEntity)
        {
            // Only TransId, name, both weights and description are copied; GrossWeight and
            // NetWeight are stored as given, with no check between them.
            C13001_LoanOrnamentDetails C13001_LoanOrnamentDetails = new C13001_LoanOrnamentDetails()
            {
                TransId = LoanOrnamentDetailsEntity.TransId,
                OrnamentName = LoanOrnamentDetailsEntity.OrnamentName,
                GrossWeight = LoanOrnamentDetailsEntity.GrossWeight,
                NetWeight = LoanOrnamentDetailsEntity.NetWeight,
                Description = LoanOrnamentDetailsEntity.Description
            };

            _unitOfWork.C13001_LoanOrnamentDetailsRepository.Insert(C13001_LoanOrnamentDetails);
            _unitOfWork.Save();

            // Returned after Save so the caller can look the row up or delete it later.
            return C13001_LoanOrnamentDetails.TransId;
        }

        public bool CreateLoanOrnamentDetails(List<C13001_LoanOrnamentDetailsEntity> lstLoanOrnamentDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null list. An empty list inserts nothing
            // and the method still returns true.
            List<C13001_LoanOrnamentDetailsEntity> lstCowInfo = lstLoanOrnamentDetailsEntity.ToList();
            if (lstCowInfo.Any())
            {
                // Name-matched mapping converts the whole batch at once, so it is inserted in one
                // call and committed by one Save.
                List<C13001_LoanOrnamentDetails> lstCowInfoAdd = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOrnamentDetailsEntity, C13001_LoanOrnamentDetails>();
                }).CreateMapper().Map<List<C13001_LoanOrnamentDetailsEntity>, List<C13001_LoanOrnamentDetails>>(lstCowInfo);
                _unitOfWork.C13001_LoanOrnamentDetailsRepository.InsertMultiple(lstCowInfoAdd);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteLoanOrnamentDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is refused; any other value, null included, is passed to the
            // query.
            if (TransId != String.Empty)
            {
                IEnumerable<C13001_LoanOrnamentDetails> objCowInfoDelete = _unitOfWork.C13001_LoanOrnamentDetailsRepository.GetMany(p => p.TransId == TransId);
                // Every ornament row under the TransId is removed together. The result is true
                // whenever GetMany returns a sequence, even an empty one.
                if (objCowInfoDelete != null)
                {

                    _unitOfWork.C13001_LoanOrnamentDetailsRepository.Deletemuliple(objCowInfoDelete);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_LoanOrnamentDetailsEntity> GetAllLoanOrnamentDetails()
        {
            List<C13001_LoanOrnamentDetails> C13001_LoanOrnamentDetails = _unitOfWork.C13001_LoanOrnamentDetailsRepository.GetAll().ToList();

            // An empty table yields null, not an empty list. The registered reverse map plays no
            // part in this read.
            if (C13001_LoanOrnamentDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOrnamentDetails, C13001_LoanOrnamentDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOrnamentDetails>, List<C13001_LoanOrnamentDetailsEntity>>(C13001_LoanOrnamentDetails);
            }
            return null;
        }

        public IEnumerable<C13001_LoanOrnamentDetailsEntity> GetLoanOrnamentDetails(string TransId)
        {
            // Several ornaments can share one TransId and all are returned; GetLoanOrnamentById
            // fetches a single row by key.
            List<C13001_LoanOrnamentDetails> C13001_LoanOrnamentDetails = _unitOfWork.C13001_LoanOrnamentDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_LoanOrnamentDetails.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOrnamentDetails, C13001_LoanOrnamentDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOrnamentDetails>, List<C13001_LoanOrnamentDetailsEntity>>(C13001_LoanOrnamentDetails.ToList());
            }
            return null;
        }

        public C13001_LoanOrnamentDetailsEntity GetLoanOrnamentById(string TransId)
        {
            // Returns the row found by key mapped to the entity type, or null if the key has no
            // row.
            var objDetails = _unitOfWork.C13001_LoanOrnamentDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanOrnamentDetails, C13001_LoanOrnamentDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanOrnamentDetails, C13001_LoanOrnamentDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateLoanOrnamentDetails(string CompanyId, C13001_LoanOrnamentDetailsEntity LoanOrnamentDetailsentity)
        {
            bool result = false;
            if (LoanOrnamentDetailsentity != null)
            {
                // CompanyId is used as the key for GetByID, so it must hold the key of the
                // ornament row to change.
                var objDetails = _unitOfWork.C13001_LoanOrnamentDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanOrnamentDetailsEntity, DataModel.C13001_LoanOrnamentDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies every matching member onto the loaded object, nulls included, before
                    // Update and Save persist it. The result is false for a null entity or a
                    // missing row.
                    mapper.Map(LoanOrnamentDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanOrnamentDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
