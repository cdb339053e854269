/*
 * Stores and reads account voucher series records, converting between
 * C13001_AccountVoucherSeriesDetailsEntity objects and C13001_AccountVoucherSeriesDetails rows
 * kept in a repository on the unit of work. It offers single and batch insert, deletion of every
 * row, of rows whose Id matches a list, or of rows whose Id matches a string, and reads of all
 * rows or of the rows for one Branch. Each write path ends with a Save on the same unit of work
 * inside the method. Deletes identify rows by Id, compared directly or through its string form,
 * while the filtered read compares Branch instead.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AccountVoucherSeriesServices : I13001_AccountVoucherSeriesServices
    {
        #region Constructor
        /// <summary>
        /// Read from UnitOfWorkOBJ._unitOfWork once for each service instance, and every repository
        /// call and Save below goes through this one object.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C13001_AccountVoucherSeriesServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion


        #region Method
        /// <summary>
        /// This Method is used to create new C13001_AccountVoucherSeriesDetails.
        /// </summary>
        /// <param name="AccountVoucherSeriesDetailsEntity">AccountVoucherSeriesDetailsEntity</param>
        /// <returns>string</returns>
        public string CreateAccountVoucherSeriesDetails(C13001_AccountVoucherSeriesDetailsEntity AccountVoucherSeriesDetailsEntity)
        {
            // Id is not copied, so only Type, FinancialYear, Branch and MultipleVseries come from
            // the entity.
            C13001_AccountVoucherSeriesDetails dbAccountVoucherSeriesDetails = new C13001_AccountVoucherSeriesDetails
            {                
                Type = AccountVoucherSeriesDetailsEntity.Type,
                FinancialYear = AccountVoucherSeriesDetailsEntity.FinancialYear,
                Branch = AccountVoucherSeriesDetailsEntity.Branch,
                MultipleVseries = AccountVoucherSeriesDetailsEntity.MultipleVseries
            };
            _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.Insert(dbAccountVoucherSeriesDetails);
            _unitOfWork.Save();
            // The Id is read after Save has run, so it reflects any value set on the object during
            // saving, and it is returned as text.
            return dbAccountVoucherSeriesDetails.Id.ToString();
        }

        /// <summary>
        /// This Method is used to create new C13001_AccountVoucherSeriesDetails.
        /// </summary>
        /// <param name="lstAccountVoucherSeriesDetailsEntity">new AccountVoucherSeriesDetailsEntity</param>
        /// <returns>bool</returns>
        public bool CreateAccountVoucherSeriesDetails(List<C13001_AccountVoucherSeriesDetailsEntity> lstAccountVoucherSeriesDetailsEntity)
        {
            // Calling ToList on a null list throws before any write, and the copy is what gets
            // mapped.
            List<C13001_AccountVoucherSeriesDetailsEntity> newAccountVoucherSeriesDetailsEntity = lstAccountVoucherSeriesDetailsEntity.ToList();
            // An empty list skips mapping and Save, yet the method still returns true, so the
            // result does not confirm an insert.
            if (newAccountVoucherSeriesDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountVoucherSeriesDetailsEntity, C13001_AccountVoucherSeriesDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C13001_AccountVoucherSeriesDetails> destination = iMapper.Map<List<C13001_AccountVoucherSeriesDetailsEntity>, List<C13001_AccountVoucherSeriesDetails>>(newAccountVoucherSeriesDetailsEntity);
                _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.InsertMultiple(destination);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// This Method is used to delete all C13001_AccountVoucherSeriesDetails.
        /// </summary>
        /// <returns>bool</returns>
        public bool DeleteAccountVoucherSeriesDetails()
        {
            bool isDelete = false;
            // No filter is applied, so this overload removes every row that GetAll yields, not a
            // subset.
            IEnumerable<C13001_AccountVoucherSeriesDetails> newAccountVoucherSeriesDetailsEntity = _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.GetAll();
            if (newAccountVoucherSeriesDetailsEntity!= null)
            {
                _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.Deletemuliple(newAccountVoucherSeriesDetailsEntity);
                _unitOfWork.Save();
                isDelete = true;
            }
            return isDelete;
        }
        /// <summary>
        /// Deletes the stored rows whose Id equals the Id of any entity in the list, and returns
        /// false only when the list is empty.
        /// </summary>
        public bool DeleteAccountVoucherSeriesDetails(List<C13001_AccountVoucherSeriesDetailsEntity> lstAccountVoucherSeriesDetailsEntity)
        {
            bool isDelete = false;

            List<C13001_AccountVoucherSeriesDetailsEntity> newAccountVoucherSeriesDetailsEntity = lstAccountVoucherSeriesDetailsEntity.ToList();
            if (newAccountVoucherSeriesDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountVoucherSeriesDetailsEntity, C13001_AccountVoucherSeriesDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C13001_AccountVoucherSeriesDetails> destination = iMapper.Map<List<C13001_AccountVoucherSeriesDetailsEntity>, List<C13001_AccountVoucherSeriesDetails>>(newAccountVoucherSeriesDetailsEntity);
                // Only Id takes part in the match: an entity with Id 4 removes stored row 4
                // whatever its Type, FinancialYear or Branch, and an Id with no stored row removes
                // nothing.
                _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.Deletemuliple(_unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.GetMany(p => destination.Any(d => d.Id == p.Id)));
                _unitOfWork.Save();

                // True means the list was non-empty, not that any row was actually removed.
                isDelete = true;
            }
            return isDelete;
        }

        /// <summary>
        /// This Method is used to delete C13001_AccountVoucherSeriesDetails by Id.
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns>bool</returns>
        public bool DeleteAccountVoucherSeriesDetails(string ID)
        {
            bool isDelete = false;
            // Only the exact empty string is rejected, and any other text goes on to the query.
            if (ID != String.Empty)
            {
                // The comparison is on the string form of Id, so for a numeric Id of 7 the text
                // "7" matches while "07" or " 7" does not.
                IEnumerable<C13001_AccountVoucherSeriesDetails> newAccountVoucherSeriesDetailsEntity = _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.GetMany(p => p.Id.ToString() == ID);
                if (newAccountVoucherSeriesDetailsEntity != null)
                {
                    _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.Deletemuliple(newAccountVoucherSeriesDetailsEntity);
                    _unitOfWork.Save();
                    isDelete = true;
                }
            }
            return isDelete;
        }

        /// <summary>
        /// This method is used to get C13001_AccountVoucherSeriesDetails
        /// </summary>
        /// <returns>IEnumerable</returns>
        public IEnumerable<C13001_AccountVoucherSeriesDetailsEntity> GetAccountVoucherSeriesDetails(string ID)
        {
            // Despite the parameter name, rows are matched on Branch compared as text: passing "3"
            // returns every series whose Branch converts to "3", whatever its Id.
            List<C13001_AccountVoucherSeriesDetails> lstAccountVoucherSeriesDetails = _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.GetMany(p => p.Branch.ToString() == ID).ToList();
            if (lstAccountVoucherSeriesDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountVoucherSeriesDetails, C13001_AccountVoucherSeriesDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountVoucherSeriesDetails>, List<C13001_AccountVoucherSeriesDetailsEntity>>(lstAccountVoucherSeriesDetails.ToList());
            }
            // A Branch with no rows gives null rather than an empty list, so callers must test for
            // null.
            return null;
        }

        /// <summary>
        /// This method is used to get C13001_AccountVoucherSeriesDetails
        /// </summary>
        /// <returns>IEnumerable</returns>
        public IEnumerable<C13001_AccountVoucherSeriesDetailsEntity> GetAllAccountVoucherSeriesDetails()
        {
            // Reads every row into memory before deciding whether there is anything to map.
            List<C13001_AccountVoucherSeriesDetails> lstAccountVoucherSeriesDetails = _unitOfWork.C13001_AccountVoucherSeriesDetailsRepository.GetAll().ToList();
            if (lstAccountVoucherSeriesDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountVoucherSeriesDetails, C13001_AccountVoucherSeriesDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountVoucherSeriesDetails>, List<C13001_AccountVoucherSeriesDetailsEntity>>(lstAccountVoucherSeriesDetails);
            }
            // Also null when the table is empty, matching the filtered read above.
            return null;
        }

        #endregion
    }
}
