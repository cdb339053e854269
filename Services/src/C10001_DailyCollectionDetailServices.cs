/*
 * Copies daily collection rows between entity objects and data-model objects and stores them
 * through the shared static UnitOfWork. Inserts either set fields one by one or use an AutoMapper
 * configuration built on each call. Each insert is followed by Save. Reads filter the repository
 * by TransId or take every row, and they return null instead of an empty list when nothing
 * matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_DailyCollectionDetailServices : IDailyCollectionDetailServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_DailyCollectionDetailServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies each field by hand into a new data-model row, inserts it, saves it, and returns
        /// the TransId the row holds after Save.
        /// </summary>
        public string CreateDailyCollectionDetails(C10001_DailyCollectionDetailsEntity DailyCollectionDetailsEntity)
        {
            var newDailyCollectionDetail = new C10001_DailyCollectionDetails
            {
                TransId = DailyCollectionDetailsEntity.TransId,
                Account = DailyCollectionDetailsEntity.Account,
                BodySerialNo = DailyCollectionDetailsEntity.BodySerialNo,
                RowId = DailyCollectionDetailsEntity.RowId,
                AccountNo = DailyCollectionDetailsEntity.AccountNo,
                Customer = DailyCollectionDetailsEntity.Customer,
                AccountType = DailyCollectionDetailsEntity.AccountType,
                Date  = DailyCollectionDetailsEntity.Date,
            BillRef = DailyCollectionDetailsEntity.BillRef
        };
            _unitOfWork.C10001_DailyCollectionRepository.Insert(newDailyCollectionDetail);
            _unitOfWork.Save();
            return newDailyCollectionDetail.TransId;
        }

        /// <summary>
        /// Returns true whether or not rows were inserted. Only an exception from the mapper or the
        /// repository keeps it from returning true.
        /// </summary>
        public bool CreateDailyCollectionDetails(List<C10001_DailyCollectionDetailsEntity> lstDailyCollectionDetailsEntity)
        {
            var lstDailyCollectionDetails = lstDailyCollectionDetailsEntity.ToList();
            // An empty list skips the mapper set-up and the Save call completely.
            if (lstDailyCollectionDetails.Any())
            {
                // A new MapperConfiguration is built on every call, so each call pays the set-up
                // cost again.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DailyCollectionDetailsEntity, C10001_DailyCollectionDetails>();
                }
                            );
                IMapper DailyCollectionDetailsmapper = config.CreateMapper();
                var DailyCollectionDetails = DailyCollectionDetailsmapper.Map<List<C10001_DailyCollectionDetailsEntity>, List<C10001_DailyCollectionDetails>>(lstDailyCollectionDetails);
                _unitOfWork.C10001_DailyCollectionRepository.InsertMultiple(DailyCollectionDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Returns false only when TransId is empty or the query result is null. A TransId with no
        /// matching rows still returns true.
        /// </summary>
        public bool DeleteDailyCollectionDetails(string TransId)
        {
            var blnDeleted = false;
            if (TransId != string.Empty)
            {
                var objC10001_DailyCollectionDetails = _unitOfWork.C10001_DailyCollectionRepository.GetMany(p => p.TransId == TransId);
                if (objC10001_DailyCollectionDetails !=null)
                {
                    // ToList takes a snapshot of the query first, so rows are not removed from a
                    // sequence that is still being read. Save runs after each Delete, so every row
                    // is committed by itself.
                    foreach (var lstC10001_DailyCollectionDetails in objC10001_DailyCollectionDetails.ToList())
                    {
                        _unitOfWork.C10001_DailyCollectionRepository.Delete(lstC10001_DailyCollectionDetails);
                        _unitOfWork.Save();
                    }

                    blnDeleted = true;
                }
            }
            return blnDeleted;
        }

        /// <summary>
        /// Reads every row. The caller must handle a null result, which comes back when the table
        /// is empty.
        /// </summary>
        public IEnumerable<C10001_DailyCollectionDetailsEntity> GetAllDailyCollectionDetails()
        {
            var lstc10001_DailyCollectionDetailsEntity = _unitOfWork.C10001_DailyCollectionRepository.GetAll().ToList();
            if (lstc10001_DailyCollectionDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also sets up the mapping in the other direction, but this method
                    // uses only model to entity.
                    cfg.CreateMap<C10001_DailyCollectionDetails, C10001_DailyCollectionDetailsEntity>().ReverseMap();
                }
                        );
                IMapper DailyCollectionDetailsmapper = config.CreateMapper();
                var DailyCollectionDetails = DailyCollectionDetailsmapper.Map<List<C10001_DailyCollectionDetails>, List<C10001_DailyCollectionDetailsEntity>>(lstc10001_DailyCollectionDetailsEntity);
                return DailyCollectionDetails;
            }
            return null;
        }

        /// <summary>
        /// Gets all rows that share a TransId and maps them to entities. It returns null, not an
        /// empty list, when no row matches.
        /// </summary>
        public IEnumerable<C10001_DailyCollectionDetailsEntity> GetDailyCollectionDetails(string TransId)
        {
            var lstc10001_DailyCollectionDetailsEntity = _unitOfWork.C10001_DailyCollectionRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstc10001_DailyCollectionDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DailyCollectionDetails, C10001_DailyCollectionDetailsEntity>().ReverseMap();
                }
                        );
                IMapper DailyCollectionDetailsmapper = config.CreateMapper();
                var DailyCollectionDetails = DailyCollectionDetailsmapper.Map<List<C10001_DailyCollectionDetails>, List<C10001_DailyCollectionDetailsEntity>>(lstc10001_DailyCollectionDetailsEntity.ToList());
                return DailyCollectionDetails;
            }
            return null;
        }
    }
}
