/*
 * Stores, queries and deletes multi-voucher series rows keyed by financial year, branch, role and
 * user, with transaction type, series type, series, row id and body serial number. All methods go
 * through the unit of work taken from UnitOfWorkOBJ at construction. The insert and the delete
 * save immediately, and reads map data-model rows to entities with an AutoMapper configuration
 * built on each call. The reads differ on empty results: the full-table read and the six-key read
 * return null, while both GetMultiVoucherSeriesDetailsById overloads return an empty list.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
   public class CMultiVoucherSeryServiceDetails: IMultiVoucherSeryServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CMultiVoucherSeryServiceDetails()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Builds the row field by field, inserts and saves; the returned value is the stored
        /// Branch, so callers get no generated identifier from it.
        /// </summary>
        public string CreateMultiVoucherSeriesDetails(MultiVoucherSeryEntity voucherSeriesDetailsEntity)
            {
          DataModel.MultiVoucherSery MultiVoucherSeryRepository = new DataModel.MultiVoucherSery()
           {

               FinancialYear = voucherSeriesDetailsEntity.FinancialYear,
               Branch = voucherSeriesDetailsEntity.Branch,
               Role = voucherSeriesDetailsEntity.Role,
               User = voucherSeriesDetailsEntity.User,
               TransactionType = voucherSeriesDetailsEntity.TransactionType,
               SeriesType = voucherSeriesDetailsEntity.SeriesType,
               Series = voucherSeriesDetailsEntity.Series,
               RowId = voucherSeriesDetailsEntity.RowId,
               BodySerialNo= voucherSeriesDetailsEntity.BodySerialNo
           };
            _unitOfWork.MultiVoucherSeryRepository.Insert(MultiVoucherSeryRepository);
            _unitOfWork.Save();
            return MultiVoucherSeryRepository.Branch;
        }

        public IEnumerable<MultiVoucherSeryEntity> GetAllMultiVoucherSeriesDetails()
        {
            List<DataModel.MultiVoucherSery> allSeries = _unitOfWork.MultiVoucherSeryRepository.GetAll().ToList();
            if (allSeries != null && allSeries.Count() > 0)
            {
                // Built per call, this configuration maps by matching member names; with
                // ReverseMap it also registers the entity-to-data-model direction.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MultiVoucherSery, MultiVoucherSeryEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var seriesEntities = mapper.Map<List<DataModel.MultiVoucherSery>, List<MultiVoucherSeryEntity>>(allSeries);
                return seriesEntities;
            }
            return null;
        }

        /// <summary>
        /// Filters on four keys. lstSeries comes from ToList and is never null, so a search with no
        /// match maps to and returns an empty list rather than null.
        /// </summary>
        public IEnumerable<MultiVoucherSeryEntity>GetMultiVoucherSeriesDetailsById(string financialYear, string branch, string role, string user)
        {
            var lstSeries = _unitOfWork.MultiVoucherSeryRepository.GetMany(p => p.FinancialYear == financialYear && p.Branch== branch && p.Role == role && p.User == user).ToList();
            if (lstSeries != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MultiVoucherSery, MultiVoucherSeryEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var seriesEntities = mapper.Map<List<DataModel.MultiVoucherSery>, List<MultiVoucherSeryEntity>>(lstSeries);
                return seriesEntities;
            }
            return null;
        }

        /// <summary>
        /// Filters on financial year, branch, role, user, transaction type and series type.
        /// </summary>
        public IEnumerable<MultiVoucherSeryEntity> GetMultiVoucherSeriesDetailsBy(string financialYear, string branch, string role, string user,string TransType, string SeriesType)
        {
            var lstSeries = _unitOfWork.MultiVoucherSeryRepository.GetMany(p => p.FinancialYear == financialYear && p.Branch == branch && p.Role == role && p.User == user && p.TransactionType == TransType && p.SeriesType==SeriesType).ToList();
            // Unlike the four-key overload, a zero count here returns null, so callers of the
            // six-key search must handle null for no match.
            if (lstSeries != null && lstSeries.Count>0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MultiVoucherSery, MultiVoucherSeryEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var seriesEntities = mapper.Map<List<DataModel.MultiVoucherSery>, List<MultiVoucherSeryEntity>>(lstSeries);
                return seriesEntities;
            }
            return null;
        }

        /// <summary>
        /// Removes every series row of one financial year across all branches, roles and users. An
        /// empty year returns false without querying, and a non-null GetMany result sets isDeleted
        /// to true however many rows it held.
        /// </summary>
        public bool DeleteMultiVoucherSeriesDetails(string financialYear)
        {
            bool isDeleted = false;
            if (financialYear != string.Empty)
            {
                var storedRows = _unitOfWork.MultiVoucherSeryRepository.GetMany(p => p.FinancialYear == financialYear);
                if (storedRows != null)
                {
                    _unitOfWork.MultiVoucherSeryRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    isDeleted = true;
                }

            }

            return isDeleted;
        }
        /// <summary>
        /// Overload that filters on financial year alone; the same ToList rule applies, so a year
        /// with no rows gives an empty list.
        /// </summary>
        public IEnumerable<MultiVoucherSeryEntity> GetMultiVoucherSeriesDetailsById(string FinancialYear)
        {
            var lstSeries = _unitOfWork.MultiVoucherSeryRepository.GetMany(p => p.FinancialYear == FinancialYear).ToList();
            if (lstSeries != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MultiVoucherSery, MultiVoucherSeryEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var seriesEntities = mapper.Map<List<DataModel.MultiVoucherSery>, List<MultiVoucherSeryEntity>>(lstSeries);
                return seriesEntities;
            }
            return null;
        }
    }
}
