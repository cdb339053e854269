/*
 * Stores, reads, updates and deletes C13001_LoanOtherLoanDetails rows for the Entities layer,
 * using the unit of work shared through a static member. The create methods either build one
 * DataModel row from eight explicitly copied properties or map a whole list with AutoMapper. Reads
 * map stored rows back to entities and return null when there is nothing to return. Delete works
 * on all rows of one TransId, while lookup by id and update go through GetByID with a single key.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_LoanOtherLoanDetailsServices : I13001_LoanOtherLoanDetailsServices
    {
        /// <summary>
        /// Assigned only in the constructor, so every method of one instance works on the same unit
        /// of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;


        public C13001_LoanOtherLoanDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies TransId, RowId, AccountNo, LoanType, PrincipleBalance, Intrest, Balance and
        /// ClosingStatus into a new DataModel row. It then inserts and saves that row and returns
        /// the TransId it was given.
        /// </summary>
        public string CreatLoanOtherLoanDetails(C13001_LoanOtherLoanDetailsEntity chargesDeductionsDetailsEntity)
        {

            C13001_LoanOtherLoanDetails otherLoanDetails = new C13001_LoanOtherLoanDetails()
            {
                TransId =chargesDeductionsDetailsEntity.TransId,
                RowId=chargesDeductionsDetailsEntity.RowId,
                AccountNo = chargesDeductionsDetailsEntity.AccountNo,
                LoanType = chargesDeductionsDetailsEntity.LoanType,
                PrincipleBalance= chargesDeductionsDetailsEntity.PrincipleBalance,
                Intrest= chargesDeductionsDetailsEntity.Intrest,
                Balance= chargesDeductionsDetailsEntity.Balance,
                ClosingStatus=   chargesDeductionsDetailsEntity.ClosingStatus



        };

            _unitOfWork.C13001_LoanOtherLoanDetailsRepository.Insert(otherLoanDetails);
            _unitOfWork.Save();

            return otherLoanDetails.TransId;
        }
        public bool CreatLoanOtherLoanDetails(List<C13001_LoanOtherLoanDetailsEntity> lstchargesDeductionsDetailsEntity)
        {
            // ToList copies the caller's items into a new list, and a null argument throws
            // ArgumentNullException here, before any mapping or saving.
            var CompVals = lstchargesDeductionsDetailsEntity.ToList();
            if (CompVals.Any())
            {
                var dataModel = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherLoanDetailsEntity, C13001_LoanOtherLoanDetails>();
                }).CreateMapper().Map<List<C13001_LoanOtherLoanDetailsEntity>, List<C13001_LoanOtherLoanDetails>>(CompVals);

                _unitOfWork.C13001_LoanOtherLoanDetailsRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();

            }
            return true;
        }

        public bool DeleteLoanOtherLoanDetails(string TransId)
        {
            bool retVal = false;
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_LoanOtherLoanDetailsRepository.GetMany(p => p.TransId == TransId);
                // This checks only that the query result is non-null, not how many rows it holds.
                // Any non-null result is passed to Deletemuliple, saved, and reported as true.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_LoanOtherLoanDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    retVal = true;
                }
            }

            return retVal;
        }



        public IEnumerable<C13001_LoanOtherLoanDetailsEntity> GetAllLoanOtherLoanDetails()
        {
            var CompVals = _unitOfWork.C13001_LoanOtherLoanDetailsRepository.GetAll().ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherLoanDetails, C13001_LoanOtherLoanDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOtherLoanDetails>, List<C13001_LoanOtherLoanDetailsEntity>>(CompVals);
            }
            else
            {

                return null;
            }
        }

        /// <summary>
        /// Returns the detail lines of one transaction. For example, a TransId with two stored rows
        /// yields a list of two mapped entities, and one with no rows yields null.
        /// </summary>
        public IEnumerable<C13001_LoanOtherLoanDetailsEntity> GetLoanOtherLoanDetails(string TransId)
        {
            var CompVals = _unitOfWork.C13001_LoanOtherLoanDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherLoanDetails, C13001_LoanOtherLoanDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOtherLoanDetails>, List<C13001_LoanOtherLoanDetailsEntity>>(CompVals.ToList());
            }
            else
            {

                return null;
            }
        }

        /// <summary>
        /// The parameter is named TransId but is passed to GetByID as the primary-key value. A
        /// missing row returns null instead of throwing.
        /// </summary>
        public C13001_LoanOtherLoanDetailsEntity GetLoanOtherLoanDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LoanOtherLoanDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanOtherLoanDetails, C13001_LoanOtherLoanDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanOtherLoanDetails, C13001_LoanOtherLoanDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The first argument is the primary-key value handed to GetByID. The method returns false
        /// when the entity is null or no row matches, and true after the loaded row has been
        /// overwritten, updated and saved.
        /// </summary>
        public bool UpdateLoanOtherLoanDetails(string CompanyId, C13001_LoanOtherLoanDetailsEntity LoanOtherLoanDetailsEntity)
        {
            bool result = false;
            if (LoanOtherLoanDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanOtherLoanDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanOtherLoanDetailsEntity, DataModel.C13001_LoanOtherLoanDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanOtherLoanDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanOtherLoanDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
