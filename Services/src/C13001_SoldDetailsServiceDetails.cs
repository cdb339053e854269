/*
 * Stores and reads buyer rows for sold items through the SoldDetails repository of a shared unit
 * of work, converting between the entity type and the data-model row. Every write goes through
 * Insert, InsertMultiple, Update or Deletemuliple and then a Save on that shared unit of work.
 * Reads turn rows back into entities with an AutoMapper configuration built fresh on each call.
 * List lookups return null when nothing matches, and the by-id lookup returns null when GetByID
 * finds no row. Create methods echo the TransId or report true, while delete and update report
 * whether they reached a Save.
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
   /// Buyer details for sold items, stored one or more rows per TransId.
   /// </summary>
   public class C13001_SoldDetailsServiceDetails : I13001_SoldDetailsServiceDetails
   {
        /// <summary>
        /// Assigned once in the constructor from the static UnitOfWorkOBJ, and every method in this
        /// class reads and saves through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_SoldDetailsServiceDetails()
        {
            // No unit of work is created here, so a Save from this class also commits any changes
            // other code has staged on the same instance.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the buyer fields into a new row and returns the caller's TransId; nothing is
        /// validated before Save.
        /// </summary>
        public string CreateSoldDetails(C13001_SoldDetailsEntity LoanOpeningDetailsEntity)
        {
            // Name, the three address lines, MobileNo and Comment are copied by hand, and any
            // other column on the row keeps its default.
            C13001_SoldDetails LoanOpeningDetails = new C13001_SoldDetails()
            {
                TransId = LoanOpeningDetailsEntity.TransId,
                Name = LoanOpeningDetailsEntity.Name,
                Address1 = LoanOpeningDetailsEntity.Address1,
                Address2 = LoanOpeningDetailsEntity.Address2,
                Address3 = LoanOpeningDetailsEntity.Address3,
                MobileNo = LoanOpeningDetailsEntity.MobileNo,
                Comment = LoanOpeningDetailsEntity.Comment,
               
            };

            _unitOfWork.C13001_SoldDetailsRepository.Insert(LoanOpeningDetails);
            // Save runs straight after Insert, so the row is written before the TransId goes back
            // to the caller.
            _unitOfWork.Save();

            return LoanOpeningDetails.TransId;
        }

        /// <summary>
        /// Inserts the whole list with a single Save. An empty list writes nothing but still
        /// returns true.
        /// </summary>
        public bool CreateSoldDetails(List<C13001_SoldDetailsEntity> lstLoanOpeningDetailsEntity)
        {
            // ToList copies the caller's list, so the Any check and the mapping below work on that
            // copy.
            List<C13001_SoldDetailsEntity> entities = lstLoanOpeningDetailsEntity.ToList();

            if (entities.Any())
            {

                // The map pairs members by matching names, so a property with no same-named column
                // on the row is not carried over.
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SoldDetailsEntity, C13001_SoldDetails>());
                var mapper = new Mapper(configuration);
                var Dbentity = mapper.Map<List<C13001_SoldDetailsEntity>, List<C13001_SoldDetails>>(entities);

                _unitOfWork.C13001_SoldDetailsRepository.InsertMultiple(Dbentity);
                _unitOfWork.Save();
            }
            return true;
        }

       /// <summary>
       /// Deletes all rows for the TransId. An empty string returns false; null is not rejected,
       /// and a TransId with no rows can still return true.
       /// </summary>
       public bool DeleteSoldDetails(string TransId)
       {
            bool result = false;
            // This compares only against string.Empty, so a null TransId passes and reaches the
            // GetMany filter.
            if (TransId != string.Empty)
            {
                var dbLoanOpeningDetailsEntity = _unitOfWork.C13001_SoldDetailsRepository.GetMany(p => p.TransId == TransId);
                // Only a null result stops the delete, so an empty match still runs Deletemuliple
                // and Save.
                if (dbLoanOpeningDetailsEntity != null)
                {
                    _unitOfWork.C13001_SoldDetailsRepository.Deletemuliple(dbLoanOpeningDetailsEntity);
                    _unitOfWork.Save();
                    result = true;
                }

            }
            return result;
        }

       /// <summary>
       /// Returns null, not an empty list, when the table has no rows.
       /// </summary>
       public IEnumerable<C13001_SoldDetailsEntity> GetAllSoldDetails()
       {
            var listStatus = _unitOfWork.C13001_SoldDetailsRepository.GetAll().ToList();
            if (listStatus.Any())
            {
                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SoldDetails, C13001_SoldDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SoldDetails>, List<C13001_SoldDetailsEntity>>(listStatus.ToList());
                return entity;
            }
            return null;
        }

       /// <summary>
       /// Callers must handle null, which is returned when no buyer rows exist for the TransId.
       /// </summary>
       public IEnumerable<C13001_SoldDetailsEntity> GetSoldDetails(string TransId)
       {
            var listStatus = _unitOfWork.C13001_SoldDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (listStatus.Any())
            {

                var configuration = new MapperConfiguration(cfg => cfg.CreateMap<C13001_SoldDetails, C13001_SoldDetailsEntity>().ReverseMap());
                var mapper = new Mapper(configuration);
                var entity = mapper.Map<List<C13001_SoldDetails>, List<C13001_SoldDetailsEntity>>(listStatus.ToList());

                return entity;
            }
            return null;
        }

        public C13001_SoldDetailsEntity GetSoldDetailsById(string TransId)
        {
            // The TransId goes straight to GetByID, so which row comes back depends on the
            // repository's key.
            var objDetails = _unitOfWork.C13001_SoldDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_SoldDetails, C13001_SoldDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_SoldDetails, C13001_SoldDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateSoldDetails(string CompanyId, C13001_SoldDetailsEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                // The row is fetched by the CompanyId argument, and the TransId inside the entity
                // plays no part in the lookup.
                var objDetails = _unitOfWork.C13001_SoldDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_SoldDetailsEntity, DataModel.C13001_SoldDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the loaded row copies every same-named member from the entity,
                    // so a property left null or at its default overwrites the stored value.
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_SoldDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    // True means a row was found and saved, while a null entity or an unmatched
                    // CompanyId returns false without writing anything.
                    result = true;
                }
            }
            return result;
        }
    }
}
