/*
 * Stores and reads per-line tax rows through a repository on a unit of work that every instance of
 * this service shares, converting between entity objects and data-model rows. Single creation
 * copies fields by hand, while list creation, reads and updates build an AutoMapper configuration
 * on each call. Lookups by TransId compare the stored value's string form, whereas the ById and
 * update paths pass the string key straight to GetByID. Each write that reaches the repository
 * calls Save right after, so it commits at once together with anything else pending on the shared
 * unit of work. Reads return null rather than an empty sequence when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using AutoMapper;
using DataModel.UnitOfWork;
using DataModel;
namespace Services
{
    /// <summary>
    /// Service for per-line tax amounts (SGST, CGST, IGST, VAT and cess) stored against a TransId.
    /// </summary>
    public class C10001_TaxTableServices : ITaxTableServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_TaxTableServices()
        {
            // The unit of work is shared, so Save here commits pending work from other services
            // too.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateTaxTable(C10001_TaxTableEntity TaxTableEntity)
        {
            // Fields are copied one by one, so a property added to both types must also be added
            // here; the list overload instead maps same-named properties through AutoMapper.
            var taxtable = new C10001_TaxTable
            {
                TransId = TaxTableEntity.TransId,
                SGST_Account = TaxTableEntity.SGST_Account,
                CGST_Account = TaxTableEntity.CGST_Account,
                IGST_Account = TaxTableEntity.IGST_Account,
                SGST_Amount = TaxTableEntity.SGST_Amount,
                CGST_Amount = TaxTableEntity.CGST_Amount,
                IGST_Amount = TaxTableEntity.IGST_Amount,
                SGST_Rate = TaxTableEntity.SGST_Rate,
                CGST_Rate = TaxTableEntity.CGST_Rate,
                IGST_Rate = TaxTableEntity.IGST_Rate,
                VAT_Account = TaxTableEntity.VAT_Account,
                VAT_Amount = TaxTableEntity.VAT_Amount,
                VAT_Rate = TaxTableEntity.VAT_Rate,
                RowId = TaxTableEntity.RowId,
                BodySerialNo = TaxTableEntity.BodySerialNo,
                CompanyId = TaxTableEntity.CompanyId,
                Cess_Account = TaxTableEntity.Cess_Account,
                Cess_Amount = TaxTableEntity.Cess_Amount,
                Cess_Rate = TaxTableEntity.Cess_Rate
            };
            _unitOfWork.C10001_TaxTableRepository.Insert(taxtable);
            _unitOfWork.Save();
            // TransId is turned into a string for the return value, and the lookups below compare
            // it the same way.
            return taxtable.TransId.ToString();
        }

        public bool CreateTaxTable(List<C10001_TaxTableEntity> lstTaxTableEntity)
        {
            // A null list makes ToList throw before anything is inserted or saved.
            var entity = lstTaxTableEntity.ToList();
            // An empty list skips the insert and the method still returns true.
            if (entity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_TaxTableEntity, C10001_TaxTable>();
                });
                IMapper mapper = config.CreateMapper();
                // The map only runs from entity to row and pairs properties by matching names; a
                // name that differs between the two types is left at its default on the row.
                var dataModel = mapper.Map<List<C10001_TaxTableEntity>, List<C10001_TaxTable>>(entity);
                _unitOfWork.C10001_TaxTableRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteTaxTable(string TransId)
        {
            var flag = false;
            // Only the empty string is rejected; null goes on to the query.
            if (TransId != string.Empty)
            {
                // Matching compares TransId as text, so the given string must equal ToString of
                // the stored value exactly.
                var taxObj = _unitOfWork.C10001_TaxTableRepository.GetMany(p => p.TransId.ToString() == TransId);
                if (taxObj != null)
                {
                    // True is returned once the delete and save run, even when nothing matched.
                    _unitOfWork.C10001_TaxTableRepository.Deletemuliple(taxObj);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

        public IEnumerable<C10001_TaxTableEntity> GetTaxTable(string TransId)
        {
            // The configuration is built before the query, so it is set up even when the method
            // then returns null.
            var config = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<C10001_TaxTable, C10001_TaxTableEntity>()
                .ReverseMap();
            });
            IMapper mapper = config.CreateMapper();
            // GetAll is filtered through ToString, and null is returned below when nothing
            // matches.
            var taxObj = _unitOfWork.C10001_TaxTableRepository.GetAll().Where(p => p.TransId.ToString() == TransId).ToList();
            if (taxObj.Any())
                return mapper.Map<List<C10001_TaxTable>, List<C10001_TaxTableEntity>>(taxObj);
            else
                return null;
        }

        public C10001_TaxTableEntity GetTaxTableById(string TransId)
        {
            // The string goes to GetByID unchanged, so this finds a row only by the repository's
            // key, not by the text match that GetTaxTable uses.
            var objDetails = _unitOfWork.C10001_TaxTableRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_TaxTable, C10001_TaxTableEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_TaxTable, C10001_TaxTableEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateTaxTable(string CompanyId, C10001_TaxTableEntity TaxTableEntity)
        {
            bool result = false;
            // A null entity returns false without touching the repository.
            if (TaxTableEntity != null)
            {
                // CompanyId is used as the key of the row to overwrite; if GetByID finds nothing,
                // the method returns false and nothing is saved.
                var objDetails = _unitOfWork.C10001_TaxTableRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_TaxTableEntity, DataModel.C10001_TaxTable>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every property the map pairs by name is copied from the entity onto the
                    // loaded row, so the entity's values replace the stored ones, including empty
                    // or default values.
                    mapper.Map(TaxTableEntity, objDetails);
                    _unitOfWork.C10001_TaxTableRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C10001_TaxTableEntity> GetAllTaxTable()
        {
            // Every row is loaded before mapping, and an empty table gives null instead of an
            // empty list.
            var lstDetails = _unitOfWork.C10001_TaxTableRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_TaxTable, C10001_TaxTableEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_TaxTable>, List<C10001_TaxTableEntity>>(lstDetails);
            }
            return null;
        }
    }
}
