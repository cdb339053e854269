/*
 * Stores, reads, updates and deletes financial-year stock balance rows through the unit of work's
 * FinancialYearBalanceDetailRepository, converting between FinancialYearBalanceDetailsEntity and
 * DataModel.FinancialYearBalanceDetail. Single-row writes copy fields by hand, while list inserts
 * and reads use AutoMapper with a fresh configuration built inside each call. Every write that
 * changes something calls Save right after the repository call, so each call commits on its own.
 * Reads return null rather than an empty result when nothing is found. One delete clears the whole
 * table, while the other removes a single row by key.
 */
using Entities;

using AutoMapper;

using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service for opening and closing stock per financial year.
    /// </summary>
    public class FinancialYearBalanceDetailService : IFinancialYearBalanceDetailService
    {
        private readonly UnitOfWork _unitOfWork;

        public FinancialYearBalanceDetailService()
        {
            // Reads the unit of work from the static UnitOfWorkOBJ._unitOfWork member; the other
            // methods reach the repository and Save only through this field.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateFinancialYearBalanceDetail(FinancialYearBalanceDetailsEntity FinancialYearBalanceDetailsEntity)
        {
            // Only the year and the two stock values are set; nothing else on the row is filled
            // from the argument.
            var Obj = new DataModel.FinancialYearBalanceDetail
            {
                FinancialYear = FinancialYearBalanceDetailsEntity.FinancialYear,
                ClosingStockValue = FinancialYearBalanceDetailsEntity.ClosingStockValue,
                OpeningStockValue = FinancialYearBalanceDetailsEntity.OpeningStockValue,
            };
            _unitOfWork.FinancialYearBalanceDetailRepository.Insert(Obj);
            _unitOfWork.Save();
            // Returns the financial year passed in.
            return Obj.FinancialYear;
        }

        /// <summary>
        /// Inserts all rows in one save; an empty list saves nothing and still returns true.
        /// </summary>
        public bool CreateFinancialYearBalanceDetail(List<FinancialYearBalanceDetailsEntity> lstFinancialYearBalanceDetailsEntity)
        {
            // A null list throws here.
            var lstObj = lstFinancialYearBalanceDetailsEntity.ToList();
            if (lstObj.Any())
            {
                // The map is built only in the entity-to-data-model direction and matches
                // properties by name; for example, three entities become three
                // DataModel.FinancialYearBalanceDetail rows that go to InsertMultiple and are
                // committed by one Save.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<FinancialYearBalanceDetailsEntity, DataModel.FinancialYearBalanceDetail>();
                });
                IMapper mapper = config.CreateMapper();
                var lstobjresult=mapper.Map<List<FinancialYearBalanceDetailsEntity>, List<DataModel.FinancialYearBalanceDetail>>(lstObj);
                _unitOfWork.FinancialYearBalanceDetailRepository.InsertMultiple(lstobjresult);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes every row in the table, not one year.
        /// </summary>
        public bool DeleteFinancialYearBalanceDetail()
        {
            bool isRowDeleted = false;
            var result = _unitOfWork.FinancialYearBalanceDetailRepository.GetAll();
            // An empty table returns false with no save.
            if (result.Any())
            {
                // The whole set read above is passed to one bulk removal and committed by a single
                // Save.
                _unitOfWork.FinancialYearBalanceDetailRepository.Deletemuliple(result);
                _unitOfWork.Save();
                isRowDeleted = true;
            }

            return isRowDeleted;
        }

        /// <summary>
        /// The argument is used as the primary key value for the lookup.
        /// </summary>
        public bool DeleteFinancialYearBalanceDetails(string UserId)
        {
            bool isRowDeleted = false;
            // An empty key returns false at once; null is not caught here and goes on to GetByID.
            if (UserId != string.Empty)
            {
                var result = _unitOfWork.FinancialYearBalanceDetailRepository.GetByID(UserId);
                if (result != null)
                {
                    _unitOfWork.FinancialYearBalanceDetailRepository.Delete(result);
                    _unitOfWork.Save();
                    isRowDeleted = true;
                }
            }

            return isRowDeleted;
        }

        public IEnumerable<FinancialYearBalanceDetailsEntity> GetAllFinancialYearBalanceDetails()
        {
            var objResult = _unitOfWork.FinancialYearBalanceDetailRepository.GetAll().ToList();
            // An empty table returns null, not an empty list; otherwise every row is mapped with a
            // mapper configured afresh for this call.
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.FinancialYearBalanceDetail, FinancialYearBalanceDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<List<DataModel.FinancialYearBalanceDetail>, List<FinancialYearBalanceDetailsEntity>>(objResult);
                return objVM;
            }

            return null;
        }

        /// <summary>
        /// Null when no row has this key.
        /// </summary>
        public FinancialYearBalanceDetailsEntity GetFinancialYearBalanceDetailsById(string UserId)
        {
            var result = _unitOfWork.FinancialYearBalanceDetailRepository.GetByID(UserId);
            if (result!=null)
            {
                // The mapper configuration is rebuilt on each lookup; only the
                // data-model-to-entity map is used.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.FinancialYearBalanceDetail, FinancialYearBalanceDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<DataModel.FinancialYearBalanceDetail, FinancialYearBalanceDetailsEntity>(result);
                return objVM;
            }
            return null;
        }

        public bool UpdateFinancialYearBalanceDetail(string UserId, FinancialYearBalanceDetailsEntity FinancialYearBalanceDetailsEntity)
        {
            bool isRowUpdated = false;
            // A null entity or a key with no row returns false, and nothing is saved.
            if (FinancialYearBalanceDetailsEntity != null)
            {
                var Obj = _unitOfWork.FinancialYearBalanceDetailRepository.GetByID(UserId);

                if (Obj != null)
                {
                    // Only the stock values are copied; FinancialYear is the key and is left as it is.
                    Obj.ClosingStockValue = FinancialYearBalanceDetailsEntity.ClosingStockValue;
                    Obj.OpeningStockValue = FinancialYearBalanceDetailsEntity.OpeningStockValue;

                    // Update and Save run together, so the two stock values are committed before
                    // true is returned.
                    _unitOfWork.FinancialYearBalanceDetailRepository.Update(Obj);
                    _unitOfWork.Save();
                    isRowUpdated = true;
                }
            }

            return isRowUpdated;
        }
    }
}
