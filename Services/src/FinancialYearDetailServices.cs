/*
 * Creates, reads, updates and deletes financial year rows through the unit of work's
 * FinancialYearDetailRepository, converting between FinancialYearDetailEntity and
 * DataModel.FinancialYearDetail. Create and update copy fields by hand, while reads map through
 * AutoMapper with a new configuration built inside each call. Each change is followed straight
 * away by Save, so every call commits on its own. A missing row gives false or null as the result.
 */
using Entities;

using AutoMapper;

using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service for financial year rows.
    /// </summary>
    public class FinancialYearDetailServices:IFinancialYearDetailService
    {
        /// <summary>
        /// Set once in the constructor from the static UnitOfWorkOBJ._unitOfWork member, the same
        /// member the other services read.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public FinancialYearDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateFinancialYearDetail(FinancialYearDetailEntity financialYearDetailsEntity)
        {
            // All listed fields are taken as given; RowId is copied from the caller, not
            // generated.
            var Obj = new DataModel.FinancialYearDetail
            {
                FinancialYear = financialYearDetailsEntity.FinancialYear,
                ShortName = financialYearDetailsEntity.ShortName,
                StartDate = financialYearDetailsEntity.StartDate,
                EndDate = financialYearDetailsEntity.EndDate,
                Status = financialYearDetailsEntity.Status,
                Open= financialYearDetailsEntity.Open,
                RowId = financialYearDetailsEntity.RowId,
                BodySerialNo = financialYearDetailsEntity.BodySerialNo
            };
            // Insert is followed at once by Save, so the row is committed before the year is
            // returned; a null argument throws when its fields are read above.
            _unitOfWork.FinancialYearDetailRepository.Insert(Obj);
            _unitOfWork.Save();
            // Returns the financial year passed in.
            return Obj.FinancialYear;
        }

        

        public bool DeleteFinancialYearDetails(string UserId)
        {
            bool isRowDeleted = false;
            // Only the empty string is rejected; null reaches the key lookup.
            if (UserId!=string.Empty)
            {
                var result = _unitOfWork.FinancialYearDetailRepository.GetByID(UserId);
                if (result != null)
                {
                    // Delete and Save go together, so isRowDeleted turns true only after the
                    // removal is committed.
                    _unitOfWork.FinancialYearDetailRepository.Delete(result);
                    _unitOfWork.Save();
                    isRowDeleted = true;
                }
            }
           
            return isRowDeleted;
        }

        public IEnumerable<FinancialYearDetailEntity> GetAllFinancialYearDetails()
        {
            var objResult = _unitOfWork.FinancialYearDetailRepository.GetAll().ToList();
            if (objResult.Any())
            {
                // A fresh configuration per call maps every row by matching property names; for
                // example, two stored years give a two-item list.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.FinancialYearDetail, FinancialYearDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<List<DataModel.FinancialYearDetail>, List<FinancialYearDetailEntity>>(objResult);
                return objVM;
            }

            // Null, not an empty sequence, when the table is empty.
            return null;
        }

        public FinancialYearDetailEntity GetFinancialYearDetailsById(string UserId)
        {
            // A null result from the lookup goes straight to the null return below; otherwise the
            // single row is mapped with its own fresh configuration.
            var result = _unitOfWork.FinancialYearDetailRepository.GetByID(UserId);
            if (result != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.FinancialYearDetail, FinancialYearDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.FinancialYearDetail, FinancialYearDetailEntity>(result);
            }

            return null;
        }

       
        /// <summary>
        /// ShortName, dates, Status, Open, RowId and BodySerialNo are written from the argument;
        /// FinancialYear is the key and is left as it is.
        /// </summary>
        public bool UpdateFinancialYearDetail(string UserId, FinancialYearDetailEntity financialYearDetailsEntity)
        {
            bool isRowUpdated = false;
            if (financialYearDetailsEntity != null)
            {
                // A missing row or a null argument both return false with no save.
                var Obj = _unitOfWork.FinancialYearDetailRepository.GetByID(UserId);

                if (Obj != null)
                {
                    // Seven fields are overwritten from the argument, so a null or default value
                    // in it replaces what was stored rather than being skipped.
                    Obj.ShortName = financialYearDetailsEntity.ShortName;
                    Obj.StartDate = financialYearDetailsEntity.StartDate;
                    Obj.EndDate = financialYearDetailsEntity.EndDate;
                    Obj.Status = financialYearDetailsEntity.Status;
                    Obj.Open = financialYearDetailsEntity.Open;
                    Obj.RowId = financialYearDetailsEntity.RowId;
                    Obj.BodySerialNo = financialYearDetailsEntity.BodySerialNo;

                    // Save commits the changes before true is returned; without a matching row
                    // nothing is written.
                    _unitOfWork.FinancialYearDetailRepository.Update(Obj);
                    _unitOfWork.Save();
                    isRowUpdated = true;
                }
            }

            return isRowUpdated;
        }
    }
}
