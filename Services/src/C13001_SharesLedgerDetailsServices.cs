/*
 * Stores and reads member share ledger rows, keyed by TransId. Writes turn entities into model
 * rows, hand them to the repository on the shared unit of work and then call Save. Single rows are
 * copied by hand, and lists or updates are copied by an AutoMapper map built on each call. Reads
 * query the repository and map model rows back to entities, returning null instead of an empty
 * result. The only state is the unit of work taken in the constructor, so a Save here also commits
 * anything other services have queued on it.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using DataModel;


namespace Services
{
    /// <summary>
    /// Data service for member share ledger rows, keyed by TransId and committed through the shared
    /// unit of work.
    /// </summary>
    public class C13001_SharesLedgerDetailsServices : I13001_SharesLedgerDetailsServices
    {
        /// <summary>
        /// Taken from the shared UnitOfWorkOBJ field rather than created here, so its lifetime and
        /// pending changes are not owned by this class.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_SharesLedgerDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Fields are copied one by one, so a new entity property has to be added here to be
        /// stored.
        /// </summary>
        public string CreateSharesLedgerDetails(C13001_SharesLedgerDetailsEntity SharesLedgerDetailsEntity)
        {
            DataModel.C13001_SharesLedgerDetails objSharesLedgerDetails = new DataModel.C13001_SharesLedgerDetails
            {
                TransId = SharesLedgerDetailsEntity.TransId,
                CustomerCode = SharesLedgerDetailsEntity.CustomerCode,
                MemberShipNo = SharesLedgerDetailsEntity.MemberShipNo,
                Customer = SharesLedgerDetailsEntity.Customer,
                Category = SharesLedgerDetailsEntity.Category,
                Credit = SharesLedgerDetailsEntity.Credit,
                Debit = SharesLedgerDetailsEntity.Debit,
                ShareValue = SharesLedgerDetailsEntity.ShareValue,
                RowId = SharesLedgerDetailsEntity.RowId,
                Date = SharesLedgerDetailsEntity.Date,
                BodySerialNo = SharesLedgerDetailsEntity.BodySerialNo,
            };
            _unitOfWork.C13001_SharesLedgerDetailsRepository.Insert(objSharesLedgerDetails);
            _unitOfWork.Save();
            return (objSharesLedgerDetails.TransId.ToString());
        }

        /// <summary>
        /// Inserts the list and saves once; an empty list saves nothing and returns true.
        /// </summary>
        public bool CreateSharesLedgerDetails(List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetailsEntity)
        {
            List<C13001_SharesLedgerDetailsEntity> Cur = lstSharesLedgerDetailsEntity.ToList();
            if (Cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // One-way map matched by property name, so an entity property with no
                    // same-named model property is dropped without error.
                    cfg.CreateMap<C13001_SharesLedgerDetailsEntity, DataModel.C13001_SharesLedgerDetails>();
                });
                var mapper = config.CreateMapper();
                var entities = mapper.Map<List<C13001_SharesLedgerDetailsEntity>, List<DataModel.C13001_SharesLedgerDetails>>(Cur);
                // All rows are added before the single Save, so the whole list goes to the store
                // in one Save call.
                _unitOfWork.C13001_SharesLedgerDetailsRepository.InsertMultiple(entities);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Any non-empty TransId is sent on to the delete, and the method returns true even when no
        /// rows match.
        /// </summary>
        public bool DeleteSharesLedgerDetails(string TransId)
        {
            bool status = false;
            if (TransId != string.Empty)
            {

                // Compares TransId.ToString() with the argument, unlike the other services, which
                // compare TransId directly.
                var objTSharesLedgerDetails = _unitOfWork.C13001_SharesLedgerDetailsRepository.GetMany(p => p.TransId.ToString() == TransId);
                if (objTSharesLedgerDetails != null)
                {
                    _unitOfWork.C13001_SharesLedgerDetailsRepository.Deletemuliple(objTSharesLedgerDetails);
                    _unitOfWork.Save();
                    status = true;

                }
            }
            return (status);


        }

        /// <summary>
        /// Gives back all ledger rows for the TransId, or null when there are none.
        /// </summary>
        public IEnumerable<C13001_SharesLedgerDetailsEntity> GetSharesLedgerDetails(string TransId)
        {
            // Uses the same TransId.ToString() comparison as the delete, so looking up and
            // deleting by one key select the same rows.
            List<DataModel.C13001_SharesLedgerDetails> cur = _unitOfWork.C13001_SharesLedgerDetailsRepository.GetMany(p => p.TransId.ToString() == TransId).ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SharesLedgerDetails, C13001_SharesLedgerDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.C13001_SharesLedgerDetails>, List<C13001_SharesLedgerDetailsEntity>>(cur.ToList());
                return mCur;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches one row by primary key through GetByID, passing the TransId text as the key
        /// value, and maps it to an entity with a map built on each call; returns null when no row
        /// has that key.
        /// </summary>
        public C13001_SharesLedgerDetailsEntity GetSharesLedgerDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_SharesLedgerDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SharesLedgerDetails, C13001_SharesLedgerDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_SharesLedgerDetails, C13001_SharesLedgerDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Looks up the stored row using CompanyId as the key, not any field of the entity, and
        /// then copies the entity onto it. Returns false and writes nothing when the entity is null
        /// or no row has that key.
        /// </summary>
        public bool updateSharesLedgerDetails(string CompanyId, C13001_SharesLedgerDetailsEntity SharesLedgerDetailsentity)
        {
            bool result = false;
            if (SharesLedgerDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_SharesLedgerDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_SharesLedgerDetailsEntity, DataModel.C13001_SharesLedgerDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Map(source, destination) writes into the loaded row instead of creating a
                    // new one. Every same-named property is copied, so a null or default value on
                    // the entity overwrites the stored value rather than being skipped.
                    mapper.Map(SharesLedgerDetailsentity, objDetails);
                    _unitOfWork.C13001_SharesLedgerDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_SharesLedgerDetailsEntity> GetAllSharesLedgerDetails()
        {
            // The whole table is loaded into memory with ToList before mapping, so the cost grows
            // with the table size.
            var lstDetails = _unitOfWork.C13001_SharesLedgerDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SharesLedgerDetails, C13001_SharesLedgerDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C13001_SharesLedgerDetails>, List<C13001_SharesLedgerDetailsEntity>>(lstDetails);
            }
            // An empty table gives null, not an empty sequence, so callers must check for null
            // before enumerating.
            return null;
        }
    }
}
