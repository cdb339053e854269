/*
 * Creates, reads, updates the display name of, and deletes company rows through the unit of work's
 * CompanyDetailRepository, converting between CompanyDetailEntity and DataModel.CompanyDetail.
 * Creation copies fields by hand, while reads map through AutoMapper with a configuration built
 * afresh inside each call. Each method that changes a row calls Save straight after the repository
 * call, so every call commits on its own. Lookups return null rather than an empty result when
 * nothing matches.
 */
using Entities;

using AutoMapper;

using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
   /// <summary>
   /// Service for company rows keyed by company id.
   /// </summary>
   public class CompanyDetailService : ICompanyDetailService
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork member at construction, the same member
        /// the other services in this document read from; every repository call and Save goes
        /// through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public CompanyDetailService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateCompanyDetail(CompanyDetailEntity companyDetailEntity)
        {
            // Seven fields are copied one by one; CompanyId comes from the caller, so the id
            // returned below is the one passed in, not a generated value.
            var Obj = new DataModel.CompanyDetail
            {
                CompanyId = companyDetailEntity.CompanyId,
                CompanyName = companyDetailEntity.CompanyName,
                DBName = companyDetailEntity.DBName,
                ShortName = companyDetailEntity.ShortName,
                DisplayName = companyDetailEntity.DisplayName,
                FromDate = companyDetailEntity.FromDate,
                ToDate = companyDetailEntity.ToDate
            };
            _unitOfWork.CompanyDetailRepository.Insert(Obj);
            _unitOfWork.Save();
            return Obj.CompanyId;
        }

        public bool DeleteCompanyDetail(string CompanyId)
        {
            bool isRowDeleted = false;
            // Only the empty string is rejected; the lookup by key decides the result.
            if (CompanyId!=string.Empty)
            {
                // A null id passes the empty-string check and goes to the lookup as it is; a
                // missing row leaves the result false with no save.
                var companyDetail = _unitOfWork.CompanyDetailRepository.GetByID(CompanyId);
                if (companyDetail != null)
                {
                    _unitOfWork.CompanyDetailRepository.Delete(companyDetail);
                    _unitOfWork.Save();
                    isRowDeleted = true;
                }
            }
         
            return isRowDeleted;
        }

        /// <summary>
        /// Returns null when no company has this id.
        /// </summary>
        public CompanyDetailEntity GetCompanyDetailById(string CompanyId)
        {
            var companyDetail = _unitOfWork.CompanyDetailRepository.GetByID(CompanyId);
            if (companyDetail != null)
            {
                // A new mapper configuration is built on every call, so nothing is cached between
                // lookups; only the data-model-to-entity direction is used here.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.CompanyDetail, CompanyDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.CompanyDetail, CompanyDetailEntity>(companyDetail);
            }

            return null;
        }

        public IEnumerable<CompanyDetailEntity> GetAllCompanyDetail()
        {
            var objResult = _unitOfWork.CompanyDetailRepository.GetAll().ToList();
            // An empty table gives null rather than an empty list, so callers must check for null
            // before iterating.
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.CompanyDetail, CompanyDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<List<DataModel.CompanyDetail>, List<CompanyDetailEntity>>(objResult);
                return objVM;
            }

            return null;

        }

        /// <summary>
        /// Changes only the display name; a null name leaves the row alone and returns false, while
        /// an empty name is stored.
        /// </summary>
        public bool UpdateCompanyDetail(string CompanyId, string displayName)
        {
            bool isRowUpdated = false;
            if (displayName!=null)
            {
                // A missing row returns false with no save; the id itself is not checked for empty
                // or null.
                var companyDetail = _unitOfWork.CompanyDetailRepository.GetByID(CompanyId);
                if (companyDetail != null)
                {
                    companyDetail.DisplayName = displayName;
                    _unitOfWork.CompanyDetailRepository.Update(companyDetail);
                    _unitOfWork.Save();
                    isRowUpdated = true;
                }
            }
        
            return isRowUpdated;
        }
    }
}
