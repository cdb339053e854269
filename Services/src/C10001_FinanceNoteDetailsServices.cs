/*
 * Inserts, reads, updates and deletes the note lines of transactions, moving data between the
 * Entities DTO and the DataModel row through the shared unit of work. Lookups by transaction
 * compare TransId.ToString() with the given string. The by-id read and the update use GetByID with
 * the primary key instead. Each write calls Save right away, and reads return null when no row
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
    /// <summary>
    /// Note lines of a transaction holding Amount, Tax and Net as passed in; nothing here computes
    /// or checks Net against Amount and Tax.
    /// </summary>
    public class C10001_FinanceNoteDetailsServices : IFinanceNoteDetailsServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ field at construction. Every repository call and
        /// Save in this class goes through that instance.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        #region Constructor
        public C10001_FinanceNoteDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion

        #region Create FinanceNoteDetails 
        public string CreateFinanceNoteDetails(Entities.C10001_FinanceNoteDetailsEntity FinanceNoteDetailsEntity)
        {
            // Seven fields are copied by hand. Any other property on the row keeps its default.
            var FinanceNoteEntity = new DataModel.C10001_FinanceNoteDetails()
            {
                TransId = FinanceNoteDetailsEntity.TransId,
                Account = FinanceNoteDetailsEntity.Account,
                Amount = FinanceNoteDetailsEntity.Amount,
                Tax = FinanceNoteDetailsEntity.Tax,
                Net = FinanceNoteDetailsEntity.Net,
                RowId = FinanceNoteDetailsEntity.RowId,
                BodySerialNo = FinanceNoteDetailsEntity.BodySerialNo
            };

            _unitOfWork.C10001_FinanceNoteDetailsRepository.Insert(FinanceNoteEntity);
            _unitOfWork.Save();
            // ToString() turns whatever type TransId has into the string the interface returns.
            return FinanceNoteEntity.TransId.ToString();
        }
        #endregion

        #region Create Multiple FinanceNoteDetails 
        public bool CreateFinanceNoteDetails(List<Entities.C10001_FinanceNoteDetailsEntity> lstFinanceNoteDetailsEntity)
        {
            // As in the other services, an empty list is not saved but still returns true.
            var lstEntities = lstFinanceNoteDetailsEntity.ToList();
            if (lstEntities.Any())
            {
                // The mapper is built for this call alone and matches properties by name, so
                // Amount, Tax and Net pass through unchanged.
                var FnNoteEntity = new MapperConfiguration(cfg => cfg.CreateMap<C10001_FinanceNoteDetailsEntity, DataModel.C10001_FinanceNoteDetails>())
                             .CreateMapper().Map<List<C10001_FinanceNoteDetailsEntity>, List<DataModel.C10001_FinanceNoteDetails>>(lstEntities);

                // One Save after InsertMultiple commits all rows together.
                _unitOfWork.C10001_FinanceNoteDetailsRepository.InsertMultiple(FnNoteEntity);
                _unitOfWork.Save();
            }

            return true;
        }
        #endregion

        #region  Delete FinanceNoteDetails 
        public bool DeleteFinanceNoteDetails(string TransId)
        {
            bool IsDelete = false;
            // Only the empty string is refused here. A null TransId is not turned away and reaches
            // the query.
            if (TransId != string.Empty)
            {
                // Calls ToString() on TransId inside the predicate; if GetMany passes this to
                // Entity Framework as an expression, the call must be translatable to SQL.
                var getFinanceNoteDetails = _unitOfWork.C10001_FinanceNoteDetailsRepository.GetMany(p => p.TransId.ToString() == TransId);
                // Only null is tested, so a match with no rows still saves and returns true.
                if (getFinanceNoteDetails != null)
                {
                    _unitOfWork.C10001_FinanceNoteDetailsRepository.Deletemuliple(getFinanceNoteDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }
        #endregion

        #region 
        public IEnumerable<C10001_FinanceNoteDetailsEntity> GetFinanceNoteDetails(string TransId)
        {
            // Uses the same ToString() match as the delete, so lookups and deletes select the same
            // rows.
            var FinanceNoteDetailsList = _unitOfWork.C10001_FinanceNoteDetailsRepository.GetMany(p => p.TransId.ToString() == TransId).ToList();
            if (FinanceNoteDetailsList.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_FinanceNoteDetails, C10001_FinanceNoteDetailsEntity>().ReverseMap())
                     .CreateMapper().Map<List<C10001_FinanceNoteDetails>, List<C10001_FinanceNoteDetailsEntity>>(FinanceNoteDetailsList);
            }
            // Null when no row's TransId text equals the argument.
            return null;
        }
        #endregion

        /// <summary>
        /// Despite the parameter name, the value goes to GetByID. It is therefore matched against
        /// the primary key, not through the ToString() comparison used by the transaction lookups.
        /// </summary>
        public C10001_FinanceNoteDetailsEntity GetFinanceNoteDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C10001_FinanceNoteDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_FinanceNoteDetails, C10001_FinanceNoteDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_FinanceNoteDetails, C10001_FinanceNoteDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the primary key for GetByID. Returns false when the entity is null
        /// or no row is found.
        /// </summary>
        public bool updateFinanceNoteDetails(string CompanyId, C10001_FinanceNoteDetailsEntity financeNoteDetailsentity)
        {
            bool result = false;
            if (financeNoteDetailsentity != null)
            {
                var objDetails = _unitOfWork.C10001_FinanceNoteDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_FinanceNoteDetailsEntity, DataModel.C10001_FinanceNoteDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded row overwrites each property whose name matches,
                    // including with null values the entity carries.
                    mapper.Map(financeNoteDetailsentity, objDetails);
                    // Update followed by Save commits the change at once.
                    _unitOfWork.C10001_FinanceNoteDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns every note line in the table, or null when the table is empty.
        /// </summary>
        public IEnumerable<C10001_FinanceNoteDetailsEntity> GetAllFinanceNoteDetails()
        {
            var lstDetails = _unitOfWork.C10001_FinanceNoteDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_FinanceNoteDetails, C10001_FinanceNoteDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_FinanceNoteDetails>, List<C10001_FinanceNoteDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
