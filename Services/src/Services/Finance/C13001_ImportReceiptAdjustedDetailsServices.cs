/*
 * Writes, deletes and reads import receipt adjusted rows, each linking a TransId to a TTransId and
 * TRowId, converting between service entities and DataModel rows. The unit of work read in the
 * constructor carries every repository call, and each write calls Save right after its change, so
 * the method commits on its own. The batch insert and the readers use AutoMapper configurations
 * rebuilt in each call to copy same-named properties, while the single insert copies its three
 * fields by hand. Deletion and listing work on every row with a given TransId, the Id-based calls
 * go through GetByID, and empty reads return null.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Linq;

namespace Services.Services.Finance
{
    public class C13001_ImportReceiptAdjustedDetailsServices : I13001_ImportReceiptAdjustedDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C13001_ImportReceiptAdjustedDetailsServices()
        {
            // Read once per instance; every repository and Save call in this class uses this
            // object.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateimportReceiptDetails(C13001_ImportReceiptAdjustedDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            // Just TransId, TTransId and TRowId are copied; any other column on the row stays at
            // its default.
            var _mapData = new DataModel.C13001_ImportReceiptAdjustedDetails
            {
                TransId = SharesDividendGeneralDetailsEntity.TransId,
                TTransId = SharesDividendGeneralDetailsEntity.TTransId,
                TRowId = SharesDividendGeneralDetailsEntity.TRowId
            };
            _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.Insert(_mapData);
            _unitOfWork.Save();
            // The value returned is the TransId read back from the row after Save.
            return _mapData.TransId;
        }

        public bool CreatimportReceiptDetails(List<C13001_ImportReceiptAdjustedDetailsEntity> lstSharesDividendGeneral)
        {
            // ToList copies the input and throws ArgumentNullException on a null list, before any
            // write.
            List<C13001_ImportReceiptAdjustedDetailsEntity> lstFixedDepositsTransDetails = lstSharesDividendGeneral.ToList<C13001_ImportReceiptAdjustedDetailsEntity>();
            // With no items nothing is inserted or saved, but the method still reports true.
            if (lstFixedDepositsTransDetails.Any())
            {
                // Each entity is mapped by matching property names, and the batch goes to the
                // repository in one InsertMultiple followed by one Save.
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<C13001_ImportReceiptAdjustedDetailsEntity, DataModel.C13001_ImportReceiptAdjustedDetails>(); }).CreateMapper().Map<List<C13001_ImportReceiptAdjustedDetailsEntity>, List<DataModel.C13001_ImportReceiptAdjustedDetails>>(lstFixedDepositsTransDetails);
                _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.InsertMultiple(_mapData);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteimportReceiptDetails(string Id)
        {
            bool flag = false;
            // An empty Id returns false with no repository call; any other value goes on to the
            // TransId query.
            if (Id != string.Empty)
            {
                var data = _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.GetMany(p => p.TransId == Id);
                if (data != null)
                {
                    // All rows whose TransId equals Id are removed together and saved, after which
                    // true is returned.
                    _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

        public IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> GetAllimportReceiptDetails()
        {
            List<DataModel.C13001_ImportReceiptAdjustedDetails> list = _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.GetAll().ToList();
            if (list.Any())
            {
                var mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_ImportReceiptAdjustedDetails, C13001_ImportReceiptAdjustedDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_ImportReceiptAdjustedDetails>, List<C13001_ImportReceiptAdjustedDetailsEntity>>(list);
                return mapData;
            }
            // An empty table gives null rather than an empty list.
            return null;
        }

        public IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> GetimportReceiptDetails(string TransId)
        {
            // Filters on TransId, so several rows may come back; no match gives null.
            List<DataModel.C13001_ImportReceiptAdjustedDetails> lstC13001_ImportReceiptAdjustedDetails = _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_ImportReceiptAdjustedDetails.Any())
            {
                var _mapData = new MapperConfiguration(cfg => { cfg.CreateMap<DataModel.C13001_ImportReceiptAdjustedDetails, C13001_ImportReceiptAdjustedDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<DataModel.C13001_ImportReceiptAdjustedDetails>, List<C13001_ImportReceiptAdjustedDetailsEntity>>(lstC13001_ImportReceiptAdjustedDetails.ToList<DataModel.C13001_ImportReceiptAdjustedDetails>());
                return _mapData;
            }
            return null;
        }

        public C13001_ImportReceiptAdjustedDetailsEntity GetimportReceiptDetailsById(string Id)
        {
            // Id is used as the key for GetByID, yielding a single mapped row or null.
            var objDetails = _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ImportReceiptAdjustedDetails, C13001_ImportReceiptAdjustedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_ImportReceiptAdjustedDetails, C13001_ImportReceiptAdjustedDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateimportReceiptDetails(string CompanyId, C13001_ImportReceiptAdjustedDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            bool result = false;
            if (SharesDividendGeneralDetailsEntity != null)
            {
                // The CompanyId argument is the key looked up; a null entity or a missing row
                // leaves the data unchanged and returns false.
                var objDetails = _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_ImportReceiptAdjustedDetailsEntity, DataModel.C13001_ImportReceiptAdjustedDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites the loaded row's matching properties with the entity's values,
                    // nulls included, before Update and Save.
                    mapper.Map(SharesDividendGeneralDetailsEntity, objDetails);
                    _unitOfWork.C13001_ImportReceiptAdjustedDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
