/*
 * Manages exchange rate detail rows for a master through the unit of work shared by these
 * services, mapping between entity and data-model types. Single inserts copy five fields by hand,
 * while the other operations use an AutoMapper configuration built per call. A stored row is
 * treated as identified by its MasterId together with its RowId when deleting by list, and by a
 * key passed to GetByID when reading or updating one row. Every write ends with its own Save.
 * Readers return null instead of an empty sequence when nothing is stored.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;

namespace Services
{
    public class C10001_ExchangeRateDetailsServices : IExchangeRateDetailsServices
    {
        /// <summary>
        /// Taken from the same UnitOfWorkOBJ._unitOfWork member that the other services read, so
        /// their Save calls go through the instance it held at construction.
        /// </summary>
        readonly UnitOfWork _unitOfWork;
        public C10001_ExchangeRateDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        //Create
        public string CreateExchangeRateDetails(C10001_ExchangeRateDetailsEntity ExchangeRateDetailsEntity)
        {
            // Only these five properties are copied; any other data-model property keeps its
            // default on this path.
            var objExchangeRateDetails = new C10001_ExchangeRateDetails
            {
                MasterId = ExchangeRateDetailsEntity.MasterId,
                MasterType = ExchangeRateDetailsEntity.MasterType,
                RowId = ExchangeRateDetailsEntity.RowId,
                WEF = ExchangeRateDetailsEntity.WEF,
                ExchangeRate = ExchangeRateDetailsEntity.ExchangeRate
            };
            _unitOfWork.C10001_ExchangeRateDetailsRepository.Insert(objExchangeRateDetails);
            _unitOfWork.Save();
            return objExchangeRateDetails.MasterId;
        }
        public bool CreateExchangeRateDetails(List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetailsEntity)
        {
            // A null list makes ToList throw ArgumentNullException; an empty list inserts nothing
            // and still returns true.
            List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetails = lstExchangeRateDetailsEntity.ToList();
            if (lstExchangeRateDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_ExchangeRateDetailsEntity, C10001_ExchangeRateDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // AutoMapper copies properties by matching name, so new columns with the same name
                // on both types are carried automatically.
                var mappedRows = iMapper.Map<List<C10001_ExchangeRateDetailsEntity>, List<C10001_ExchangeRateDetails>>(lstExchangeRateDetails);
                _unitOfWork.C10001_ExchangeRateDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteExchangeRateDetails(List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetailsEntity)
        {
            bool returnvalue = false;
            // Returns false only when the list is empty.
            List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetails = lstExchangeRateDetailsEntity.ToList();
            if (lstExchangeRateDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_ExchangeRateDetailsEntity, C10001_ExchangeRateDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C10001_ExchangeRateDetailsEntity>, List<C10001_ExchangeRateDetails>>(lstExchangeRateDetails);
                // Only MasterId and RowId are compared, so a stored row is deleted when any listed
                // row has the same pair, whatever its WEF or ExchangeRate.
                _unitOfWork.C10001_ExchangeRateDetailsRepository.Deletemuliple(_unitOfWork.C10001_ExchangeRateDetailsRepository.GetMany(p => mappedRows.Any(d => d.MasterId == p.MasterId && d.RowId == p.RowId)));
                _unitOfWork.Save();
                returnvalue = true;
            }
            return returnvalue;
        }
        public bool DeleteExchangeRateDetails(string MasterId)
        {
            bool returnvalue = false;
            // A null MasterId is not caught by this check; only the empty string is rejected.
            if (MasterId != string.Empty)
            {
                var lstExchangeRateDetails = _unitOfWork.C10001_ExchangeRateDetailsRepository.GetMany(p => p.MasterId == MasterId);
                // An empty, non-null query result still leads to Save and a true result.
                if (lstExchangeRateDetails != null)
                {
                    _unitOfWork.C10001_ExchangeRateDetailsRepository.Deletemuliple(lstExchangeRateDetails);
                    _unitOfWork.Save();
                    returnvalue = true;
                }
            }
            return returnvalue;
        }
        public IEnumerable<C10001_ExchangeRateDetailsEntity> GetAllExchangeRateDetails()
        {
            List<C10001_ExchangeRateDetails> lstExchangeRateDetails = _unitOfWork.C10001_ExchangeRateDetailsRepository.GetAll().ToList();
            // When the table has no rows this returns null, not an empty list, so callers must
            // check for null before enumerating.
            if (lstExchangeRateDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_ExchangeRateDetails, C10001_ExchangeRateDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_ExchangeRateDetails>, List<C10001_ExchangeRateDetailsEntity>>(lstExchangeRateDetails);
            }
            return null;
        }
        public IEnumerable<C10001_ExchangeRateDetailsEntity> GetExchangeRateDetails(string MasterId)
        {
            List<C10001_ExchangeRateDetails> lstExchangeRateDetails = _unitOfWork.C10001_ExchangeRateDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            // Null is returned when no row has this MasterId; a null or unknown MasterId gives the
            // same null result.
            if (lstExchangeRateDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_ExchangeRateDetails, C10001_ExchangeRateDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_ExchangeRateDetails>, List<C10001_ExchangeRateDetailsEntity>>(lstExchangeRateDetails.ToList());
            }
            return null;
        }

        /// <summary>
        /// Returns null when GetByID finds no row for this key.
        /// </summary>
        public C10001_ExchangeRateDetailsEntity GetExchangeRateDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_ExchangeRateDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_ExchangeRateDetails, C10001_ExchangeRateDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_ExchangeRateDetails, C10001_ExchangeRateDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The parameter named MasterId is passed to GetByID as the row key. False is returned if
        /// the entity is null or no row is found.
        /// </summary>
        public bool UpdateExchangeRateDetails(string MasterId, C10001_ExchangeRateDetailsEntity ExchangeRateDetailsEntity)
        {
            bool result = false;
            if (ExchangeRateDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_ExchangeRateDetailsRepository.GetByID(MasterId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_ExchangeRateDetailsEntity, DataModel.C10001_ExchangeRateDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites the loaded object's name-matched properties in place with the
                    // entity's values, nulls included, before Update and Save persist them.
                    mapper.Map(ExchangeRateDetailsEntity, objDetails);
                    _unitOfWork.C10001_ExchangeRateDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
