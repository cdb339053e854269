/*
 * Moves share dividend schedule rows between the Entities type and the DataModel row type and
 * stores them through the repository on the shared unit of work. Every write goes through Insert,
 * InsertMultiple, Deletemuliple or Update on the repository and then Save, so nothing reaches the
 * store until Save runs. Reads run a repository query, turn the result into a list and map it back
 * to entities with an AutoMapper configuration built inside the call. Rows are grouped by TransId,
 * which the caller supplies and which the single insert hands straight back.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Share dividend schedule rows. Each row covers a FromDate to ToDate period with its share
    /// count, value, rate and amount; RIndex and RowId are stored exactly as supplied.
    /// </summary>
    public class C130001_ShareDividendTableDetailsServices : IC130001_ShareDividendTableDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the static UnitOfWorkOBJ._unitOfWork, so this service
        /// works on the same unit of work object as the other services here that read that field.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C130001_ShareDividendTableDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Stores the computed fields such as AgeDays and DividendAmount exactly as given, without
        /// working them out again here, so the caller has to keep them consistent with the dates
        /// and rates.
        /// </summary>
        public string CreateShareDividendDetails(C130001_ShareDividendTableDetailsEntity ShareDividendDetailsEntity)
        {
            // Fields are copied one by one, so a property added to both types is not stored until
            // a matching line is added here; the bulk overload below maps by name instead.
            var newShareDividendDetails = new C130001_ShareDividendTableDetails
            {
                TransId = ShareDividendDetailsEntity.TransId,
                RIndex = ShareDividendDetailsEntity.RIndex,
                FromDate = ShareDividendDetailsEntity.FromDate,
                ToDate = ShareDividendDetailsEntity.ToDate,
                AgeDays = ShareDividendDetailsEntity.AgeDays,
                NoOfShares = ShareDividendDetailsEntity.NoOfShares,
                ShareValue = ShareDividendDetailsEntity.ShareValue,
                Dividendper = ShareDividendDetailsEntity.Dividendper,
                DividendAmount = ShareDividendDetailsEntity.DividendAmount,
                RowId = ShareDividendDetailsEntity.RowId
            };
            _unitOfWork.C130001_ShareDividendTableDetailsRepository.Insert(newShareDividendDetails);
            _unitOfWork.Save();
            // The returned TransId is the caller's own value, not one produced by the insert.
            return newShareDividendDetails.TransId;
        }

        /// <summary>
        /// Bulk insert with one save. An empty list still returns true.
        /// </summary>
        public bool CreateShareDividendDetails(List<C130001_ShareDividendTableDetailsEntity> lstShareDividendDetailsEntity)
        {
            // ToList copies the incoming list, and a null argument throws here before anything is
            // mapped.
            var lstc130001_ShareDividendTableDetailsEntity = lstShareDividendDetailsEntity.ToList();
            if (lstc130001_ShareDividendTableDetailsEntity.Any())
            {
                // A new mapper configuration is built on every call; AutoMapper matches properties
                // by name, so only same-named properties on the row are filled and the rest keep
                // their defaults.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C130001_ShareDividendTableDetailsEntity, C130001_ShareDividendTableDetails>();
                }
                            );
                IMapper ShareDividendDetailsmapper = config.CreateMapper();
                var mappedRows = ShareDividendDetailsmapper.Map<List<C130001_ShareDividendTableDetailsEntity>, List<C130001_ShareDividendTableDetails>>(lstc130001_ShareDividendTableDetailsEntity);
                _unitOfWork.C130001_ShareDividendTableDetailsRepository.InsertMultiple(mappedRows);
                // One Save follows the whole InsertMultiple, instead of one Save per row.
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// An empty TransId returns false. Otherwise all matching rows are removed with a single
        /// save, and true is returned even when nothing matched.
        /// </summary>
        public bool DeleteShareDividendDetails(string TransId)
        {
                var blnDeleted = false;
            // Only the empty string is refused; a null TransId passes this check and reaches the
            // query.
            if (TransId != string.Empty)
            {
                var objC130001_ShareDividendTableDetailsEntity = _unitOfWork.C130001_ShareDividendTableDetailsRepository.GetMany(p => p.TransId == TransId);
                if (objC130001_ShareDividendTableDetailsEntity != null)
                {
                    // The rows returned by GetMany are passed straight to the delete, so the rows
                    // removed are the ones the query found, not mapped copies.
                    _unitOfWork.C130001_ShareDividendTableDetailsRepository.Deletemuliple(objC130001_ShareDividendTableDetailsEntity);
                    _unitOfWork.Save();

                    blnDeleted = true;
                }
            }
            return blnDeleted;
        }

        /// <summary>
        /// This overload with no arguments returns every schedule row, or null when the table is
        /// empty.
        /// </summary>
        public IEnumerable<C130001_ShareDividendTableDetailsEntity> GetShareDividendDetails()
        {
            // The whole table is loaded into memory before mapping, so the cost grows with the
            // number of schedule rows.
            var lstC130001_ShareDividendTableDetailsEntity = _unitOfWork.C130001_ShareDividendTableDetailsRepository.GetAll().ToList();
            if (lstC130001_ShareDividendTableDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C130001_ShareDividendTableDetails, C130001_ShareDividendTableDetailsEntity>().ReverseMap();
                }
                        );
                IMapper ShareDividendDetailsmapper = config.CreateMapper();
                var ShareDividendDetails = ShareDividendDetailsmapper.Map<List<C130001_ShareDividendTableDetails>, List<C130001_ShareDividendTableDetailsEntity>>(lstC130001_ShareDividendTableDetailsEntity);
                return ShareDividendDetails;
            }
            return null;
        }

        /// <summary>
        /// Returns the rows for one TransId, or null when there are none; callers must handle null.
        /// </summary>
        public IEnumerable<C130001_ShareDividendTableDetailsEntity> GetShareDividendDetails(string TransId)
        {
            // ToList runs the TransId query at once, so Any and the mapping below work on the
            // loaded list rather than querying again.
            var lstC130001_ShareDividendTableDetailsEntity = _unitOfWork.C130001_ShareDividendTableDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            {
                if (lstC130001_ShareDividendTableDetailsEntity.Any())
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C130001_ShareDividendTableDetails, C130001_ShareDividendTableDetailsEntity>().ReverseMap();
                    }
                            );
                    IMapper ShareDividendDetailsmapper = config.CreateMapper();
                    // Example: three stored rows for TransId T1 come back as three entities in the
                    // same order as the loaded list.
                    var ShareDividendDetails = ShareDividendDetailsmapper.Map<List<C130001_ShareDividendTableDetails>, List<C130001_ShareDividendTableDetailsEntity>>(lstC130001_ShareDividendTableDetailsEntity.ToList());
                    return ShareDividendDetails;
                }
                return null;
            }
        }

        /// <summary>
        /// Looks a single row up through GetByID with the given Id and maps it to an entity;
        /// returns null when GetByID finds nothing.
        /// </summary>
        public C130001_ShareDividendTableDetailsEntity GetShareDividendDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C130001_ShareDividendTableDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_ShareDividendTableDetails, C130001_ShareDividendTableDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C130001_ShareDividendTableDetails, C130001_ShareDividendTableDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Finds the stored row by passing CompanyId to GetByID, copies every same-named property
        /// from the entity onto that row, including null values and the key fields, then calls
        /// Update and Save. Returns false when the entity is null or no row is found, and true once
        /// the save has run.
        /// </summary>
        public bool UpdateShareDividendDetails(string CompanyId, C130001_ShareDividendTableDetailsEntity ShareDividendDetailsEntity)
        {
            bool result = false;
            if (ShareDividendDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C130001_ShareDividendTableDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C130001_ShareDividendTableDetailsEntity, DataModel.C130001_ShareDividendTableDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(ShareDividendDetailsEntity, objDetails);
                    _unitOfWork.C130001_ShareDividendTableDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
