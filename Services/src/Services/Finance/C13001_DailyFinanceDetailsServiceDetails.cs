/*
 * Stores and reads daily finance detail rows, each keyed by a TransId and carrying an interest
 * account and amount, by turning service-layer entities into DataModel rows and back. Every method
 * goes through the unit of work read from UnitOfWorkOBJ._unitOfWork in the constructor. Every
 * write calls Save straight after its repository change, so each call commits its own work.
 * AutoMapper configurations are built afresh inside each method and copy properties with matching
 * names. The readers return null rather than an empty result when nothing is found.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services.Services.Finance
{
    public class C13001_DailyFinanceDetailsServiceDetails : I13001_DailyFinanceDetailsServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_DailyFinanceDetailsServiceDetails()
        {
            // Read once per service instance; all repository calls and Save in this class use this
            // object.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateDailyFinanceDetails(C13001_DailyFinanceDetailsEntity LoanOpeningDetailsEntity)
        {
            // Only these three columns are filled by hand; any other column on the row keeps its
            // default value.
            var _mapData = new DataModel.C13001_DailyFinanceDetails
            {
                TransId = LoanOpeningDetailsEntity.TransId,
                InterestAccount = LoanOpeningDetailsEntity.InterestAccount,
                InterestAmount= Convert.ToDecimal(LoanOpeningDetailsEntity.InterestAmount)
            };
            _unitOfWork.C13001_DailyFinanceDetailsRepository.Insert(_mapData);
            _unitOfWork.Save();
            return _mapData.TransId;
        }
        public bool CreateDailyFinanceDetails(List<C13001_DailyFinanceDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null list; otherwise it copies the list
            // before mapping.
            List<C13001_DailyFinanceDetailsEntity> lstC13001_DailyFinanceDetails = lstLoanOpeningDetailsEntity.ToList<C13001_DailyFinanceDetailsEntity>();
            // An empty list writes nothing, yet the method still returns true, the same as for a
            // saved batch.
            if (lstC13001_DailyFinanceDetails.Any())
            {
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_DailyFinanceDetailsEntity, DataModel.C13001_DailyFinanceDetails>(); }).CreateMapper().Map<List<C13001_DailyFinanceDetailsEntity>, List<DataModel.C13001_DailyFinanceDetails>>(lstC13001_DailyFinanceDetails);
                _unitOfWork.C13001_DailyFinanceDetailsRepository.InsertMultiple(_mapData);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteDailyFinanceDetails(string TransId)
        {
            bool flag = false;
            // Only the empty string is turned away, returning false without touching the
            // repository.
            if (TransId != string.Empty)
            {
                var data = _unitOfWork.C13001_DailyFinanceDetailsRepository.GetMany(p => p.TransId == TransId);
                if (data != null)
                {
                    // Every row matching the TransId is removed in one call and then saved, after
                    // which true is returned.
                    _unitOfWork.C13001_DailyFinanceDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }
        public IEnumerable<C13001_DailyFinanceDetailsEntity> GetAllDailyFinanceDetails()
        {
            List<DataModel.C13001_DailyFinanceDetails> list = _unitOfWork.C13001_DailyFinanceDetailsRepository.GetAll().ToList();
            if (list.Any())
            {
                var mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DailyFinanceDetails, C13001_DailyFinanceDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DailyFinanceDetails>, List<C13001_DailyFinanceDetailsEntity>>(list);
                return mapData;
            }
            // An empty table gives null, not an empty list, so callers must check before
            // enumerating.
            return null;
        }
        public IEnumerable<C13001_DailyFinanceDetailsEntity> GetDailyFinanceDetails(string TransId)
        {
            // All rows sharing the TransId are returned; a TransId with no rows yields null.
            List<DataModel.C13001_DailyFinanceDetails> lstC13001_DailyFinanceDetails = _unitOfWork.C13001_DailyFinanceDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_DailyFinanceDetails.Any())
            {
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_DailyFinanceDetails, C13001_DailyFinanceDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_DailyFinanceDetails>, List<C13001_DailyFinanceDetailsEntity>>(lstC13001_DailyFinanceDetails.ToList<DataModel.C13001_DailyFinanceDetails>());
                return _mapData;
            }
            return null;
        }

        public C13001_DailyFinanceDetailsEntity GetDailyFinanceDetailsById(string TransId)
        {
            // GetByID treats the TransId as the key, so at most one row comes back.
            var objDetails = _unitOfWork.C13001_DailyFinanceDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_DailyFinanceDetails, C13001_DailyFinanceDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_DailyFinanceDetails, C13001_DailyFinanceDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateDailyFinanceDetails(string CompanyId, C13001_DailyFinanceDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                // The CompanyId argument is the key passed to GetByID; with no such row nothing is
                // written and false is returned.
                var objDetails = _unitOfWork.C13001_DailyFinanceDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_DailyFinanceDetailsEntity, DataModel.C13001_DailyFinanceDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Map with a destination copies the entity's matching properties onto the
                    // loaded row in place, nulls included, before Update and Save.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_DailyFinanceDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
