/*
 * Stores and reads tax posting account records, each tied to a MasterId and holding ten in/out
 * ledger account values, by translating between the Entities types callers use and the DataModel
 * rows in the repository. The single-record create copies fields by hand, while the other methods
 * build an AutoMapper configuration on each call and map matching property names. All methods go
 * through one unit of work taken at construction, and every write calls Save right after the
 * repository call. Lookups that find nothing return null rather than an empty collection.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using AutoMapper;
using DataModel.UnitOfWork;
using DataModel;
namespace Services
{
    public class C10001_TaxPostAccountsServices : ITaxPostAccountsServices
    {
        /// <summary>
        /// Set once in the constructor from the static member on UnitOfWorkOBJ, so every instance
        /// of this service works against that same unit of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_TaxPostAccountsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Builds the row by copying MasterId and the ten account properties by hand, so a property
        /// added to both types is not stored here unless it is added to this initializer.
        /// </summary>
        public string CreateTaxPostAccounts(C10001_TaxPostAccountsEntities TaxPostAccountsEntity)
        {
            var taxpostaccount = new C10001_TaxPostAccounts
            {
                MasterId = TaxPostAccountsEntity.MasterId,
                Vat_In_Account = TaxPostAccountsEntity.Vat_In_Account,
                Vat_Out_Account = TaxPostAccountsEntity.Vat_Out_Account,
                SGST_In_Account = TaxPostAccountsEntity.SGST_In_Account,
                SGST_Out_Account = TaxPostAccountsEntity.SGST_Out_Account,
                CGST_In_Account = TaxPostAccountsEntity.CGST_In_Account,
                CGST_Out_Account = TaxPostAccountsEntity.CGST_Out_Account,
                IGST_In_Account = TaxPostAccountsEntity.IGST_In_Account,
                IGST_Out_Account = TaxPostAccountsEntity.IGST_Out_Account,
                Cess_In_Account = TaxPostAccountsEntity.Cess_In_Account,
                Cess_Out_Account = TaxPostAccountsEntity.Cess_Out_Account
            };
            _unitOfWork.C10001_TaxPostAccountsRepository.Insert(taxpostaccount);
            _unitOfWork.Save();
            // Gives back the MasterId read from the row after Save, which is the key callers pass
            // to the MasterId-based lookup and delete.
            return taxpostaccount.MasterId;
        }
        /// <summary>
        /// Returns true whether or not anything was inserted; an empty list skips the mapping, the
        /// insert and Save entirely.
        /// </summary>
        public bool CreateTaxPostAccounts(List<C10001_TaxPostAccountsEntities> lstTaxPostAccountsEntity)
        {
            var entity = lstTaxPostAccountsEntity.ToList();
            if (entity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TaxPostAccountsEntities, C10001_TaxPostAccounts>();
                });
                IMapper mapper = config.CreateMapper();
                // AutoMapper copies each property whose name matches on both types, so rows get
                // the same values the hand-written single create sets, plus any other same-named
                // members.
                var dataModel = mapper.Map<List<C10001_TaxPostAccountsEntities>, List<C10001_TaxPostAccounts>>(entity);
                _unitOfWork.C10001_TaxPostAccountsRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();
            }
            return true;
        }
        /// <summary>
        /// Returns false only for an empty list; a non-empty list whose MasterIds match no stored
        /// rows still returns true.
        /// </summary>
        public bool DeleteTaxPostAccounts(List<C10001_TaxPostAccountsEntities> lstTaxPostAccountsEntity)
        {
            var flag = false;
            var entity = lstTaxPostAccountsEntity.ToList();
            if (entity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TaxPostAccountsEntities, C10001_TaxPostAccounts>();
                });
                IMapper mapper = config.CreateMapper();
                var dataModel = mapper.Map<List<C10001_TaxPostAccountsEntities>, List<C10001_TaxPostAccounts>>(entity);
                // This path deletes the stored rows whose MasterId matches a listed row and saves;
                // it returns true whenever the list is not empty.
                var masterIds = entity.Select(e => e.MasterId).ToList();
                _unitOfWork.C10001_TaxPostAccountsRepository.Deletemuliple(_unitOfWork.C10001_TaxPostAccountsRepository.GetMany(p => masterIds.Contains(p.MasterId)));
                _unitOfWork.Save();
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Removes every stored row with this MasterId, not just one, because GetMany can yield
        /// several rows sharing it; string.Empty returns false without a lookup.
        /// </summary>
        public bool DeleteTaxPostAccounts(string MasterId)
        {
            var flag = false;
            if (MasterId != string.Empty)
            {
                var TaxPostAccountsObj = _unitOfWork.C10001_TaxPostAccountsRepository.GetMany(p => p.MasterId == MasterId);
                if (TaxPostAccountsObj != null)
                {
                    _unitOfWork.C10001_TaxPostAccountsRepository.Deletemuliple(TaxPostAccountsObj);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }
        /// <summary>
        /// Maps all rows for the MasterId before checking the count; with no matches it returns
        /// null, so callers must test for null instead of iterating.
        /// </summary>
        public IEnumerable<C10001_TaxPostAccountsEntities> GetTaxPostAccountsDetails(string MasterId)
        {
            var config = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<C10001_TaxPostAccounts, C10001_TaxPostAccountsEntities>()
                .ReverseMap();
            });
            IMapper mapper = config.CreateMapper();
            var TaxPostAccountsObj = _unitOfWork.C10001_TaxPostAccountsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            var TaxPostAccountsEntity = mapper.Map<List<C10001_TaxPostAccounts>, List<C10001_TaxPostAccountsEntities>>(TaxPostAccountsObj.ToList());
            if (TaxPostAccountsObj.Any())
                return TaxPostAccountsEntity;
            else
                return null;
        }

        /// <summary>
        /// The repository looks the row up by its key through GetByID, and a miss returns null
        /// without building a mapper.
        /// </summary>
        public C10001_TaxPostAccountsEntities GetTaxPostAccountsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_TaxPostAccountsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_TaxPostAccounts, C10001_TaxPostAccountsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_TaxPostAccounts, C10001_TaxPostAccountsEntities>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The CompanyId argument is the key passed to GetByID, not a filter on MasterId; the
        /// method returns false when the entity is null or no row has that key.
        /// </summary>
        public bool UpdateTaxPostAccounts(string CompanyId, C10001_TaxPostAccountsEntities TaxPostAccountsEntity)
        {
            bool result = false;
            if (TaxPostAccountsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_TaxPostAccountsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_TaxPostAccountsEntities, DataModel.C10001_TaxPostAccounts>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the loaded row rather than creating a new one, so every matching
                    // property of the stored row is overwritten with the entity's value, null
                    // values included.
                    mapper.Map(TaxPostAccountsEntity, objDetails);
                    _unitOfWork.C10001_TaxPostAccountsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the whole table into memory before mapping; an empty table returns null, matching
        /// the other lookups.
        /// </summary>
        public IEnumerable<C10001_TaxPostAccountsEntities> GetTaxPostAccountsDetails()
        {
            var lstDetails = _unitOfWork.C10001_TaxPostAccountsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_TaxPostAccounts, C10001_TaxPostAccountsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_TaxPostAccounts>, List<C10001_TaxPostAccountsEntities>>(lstDetails);
            }
            return null;
        }
    }
}
