/*
 * Records hire amounts against supplier accounts, and several rows can share one TransId, which is
 * the key that most methods here look up or delete by. Each method works on the
 * SupplierHireDetails repository of a shared unit of work and commits with a Save on that same
 * instance. Entities and data-model rows are converted by member name, either by hand or with an
 * AutoMapper configuration built inside each call. Lookups return null rather than an empty list
 * when nothing matches. The delete and update methods return true only once they have reached a
 * Save.
 */
using Entities;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using DataModel;

namespace Services
{
   /// <summary>
   /// Hire amounts owed to supplier accounts, grouped by TransId.
   /// </summary>
   public class C13001_SupplierHireDetailsServiceDetails : I13001_SupplierHireDetailsServiceDetails
   {
        /// <summary>
        /// Comes from the static UnitOfWorkOBJ, so every service sharing it sees and commits the
        /// same pending changes.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_SupplierHireDetailsServiceDetails()
        {
            // Because the instance is shared, a Save here can also persist changes staged by other
            // services before this call.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

       /// <summary>
       /// Copies TransId, Amount and SupplierAccount only. The returned value is the caller's
       /// TransId, so it identifies a group of rows, not a single row.
       /// </summary>
       public string CreateSupplierHireDetails(C13001_SupplierHireDetailsEntity LoanOpeningDetailsEntity)
        {
            // Only three members are set, so any other column on the new row keeps its default
            // value.
            C13001_SupplierHireDetails LoanOpeningDetails = new C13001_SupplierHireDetails()
            {
                TransId = LoanOpeningDetailsEntity.TransId,
                Amount = LoanOpeningDetailsEntity.Amount,
                SupplierAccount = LoanOpeningDetailsEntity.SupplierAccount,
                
            };

            _unitOfWork.C13001_SupplierHireDetailsRepository.Insert(LoanOpeningDetails);
            // Saving right after Insert writes the row before its TransId is returned.
            _unitOfWork.Save();

            return LoanOpeningDetails.TransId;
        }

        /// <summary>
        /// One Save covers the whole list. Returns true even for an empty list, where nothing is
        /// written.
        /// </summary>
        public bool CreateSupplierHireDetails(List<C13001_SupplierHireDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            // Taking a copy with ToList means the Any check and the mapping below work on a
            // snapshot of the caller's list.
            List<C13001_SupplierHireDetailsEntity> entities = lstLoanOpeningDetailsEntity.ToList();

            if (entities.Any())
            {

                // Members pair up by name. For three entities, this yields three rows that are
                // inserted together and committed by the one Save below.
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SupplierHireDetailsEntity, C13001_SupplierHireDetails>());
                var mapper = new Mapper(configuration);
                var Dbentity = mapper.Map<List<C13001_SupplierHireDetailsEntity>, List<C13001_SupplierHireDetails>>(entities);

                _unitOfWork.C13001_SupplierHireDetailsRepository.InsertMultiple(Dbentity);
                _unitOfWork.Save();
            }
            return true;
        }

       /// <summary>
       /// Deletes every hire row under the TransId. Only the empty string is refused, and true can
       /// come back even when no row matched.
       /// </summary>
       public bool DeleteSupplierHireDetails(string TransId)
       {
            bool result = false;
            // Null is not equal to string.Empty, so a null TransId slips past this check and into
            // the GetMany filter.
            if (TransId != string.Empty)
            {
                var dbLoanOpeningDetailsEntity = _unitOfWork.C13001_SupplierHireDetailsRepository.GetMany(p => p.TransId == TransId);
                // Only a null result is rejected here, so an empty match still runs Deletemuliple
                // and Save and returns true.
                if (dbLoanOpeningDetailsEntity != null)
                {
                    _unitOfWork.C13001_SupplierHireDetailsRepository.Deletemuliple(dbLoanOpeningDetailsEntity);
                    _unitOfWork.Save();
                    result = true;
                }

            }
            return result;
        }

       /// <summary>
       /// Returns null instead of an empty collection when the table is empty.
       /// </summary>
       public IEnumerable<C13001_SupplierHireDetailsEntity> GetAllSupplierHireDetails()
       {
            var listStatus = _unitOfWork.C13001_SupplierHireDetailsRepository.GetAll().ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SupplierHireDetails, C13001_SupplierHireDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SupplierHireDetails>, List<C13001_SupplierHireDetailsEntity>>(listStatus.ToList());
                return entity;
            }
            return null;
        }

       /// <summary>
       /// Returns null when the TransId has no hire rows; otherwise returns one entity per stored
       /// row.
       /// </summary>
       public IEnumerable<C13001_SupplierHireDetailsEntity> GetSupplierHireDetails(string TransId)
       {
            // GetMany filters on TransId, so every hire row in the group is returned, for example
            // two rows for two supplier accounts under one TransId.
            var listStatus = _unitOfWork.C13001_SupplierHireDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SupplierHireDetails, C13001_SupplierHireDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SupplierHireDetails>, List<C13001_SupplierHireDetailsEntity>>(listStatus.ToList());

                return entity;
            }
            return null;
        }

        public C13001_SupplierHireDetailsEntity GetSupplierHireDetailsById(string TransId)
        {
            // GetByID receives the TransId directly, so the row it finds depends on the
            // repository's key.
            var objDetails = _unitOfWork.C13001_SupplierHireDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SupplierHireDetails, C13001_SupplierHireDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_SupplierHireDetails, C13001_SupplierHireDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateSupplierHireDetails(string CompanyId, C13001_SupplierHireDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                // The row to change is found by the CompanyId argument, not by the TransId carried
                // in the entity.
                var objDetails = _unitOfWork.C13001_SupplierHireDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_SupplierHireDetailsEntity, DataModel.C13001_SupplierHireDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every same-named member is copied onto the loaded row, so an Amount or
                    // SupplierAccount left unset in the entity replaces the stored value.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_SupplierHireDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    // This is reached only when the entity is non-null and GetByID found a row,
                    // and any other path returns false without writing.
                    result = true;
                }
            }
            return result;
        }
    }
}
