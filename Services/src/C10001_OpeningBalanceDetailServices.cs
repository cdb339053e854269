/*
 * Keeps opening-balance detail rows, each tied to a TransId and carrying account, bill number and
 * date, debit, credit, RowId and BodySerialNo. It converts them between Entities objects and the
 * DataModel rows in C10001_OpeningBalanceDetailsRepository. Two kinds of key appear: TransId
 * groups rows for the bulk delete and the per-transaction read, while GetByID takes the repository
 * key for the single read and the update. Each write saves through the shared unit of work at
 * once, and reads return null instead of an empty list when nothing matches.
 */
namespace Services
{
    using AutoMapper;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using System.Collections.Generic;
    using System.Linq;

    public class C10001_OpeningBalanceDetailServices : IOpeningBalanceDetailServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork at construction; the Save calls below act on that
        /// shared instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_OpeningBalanceDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies every field, including RowId, from the entity (ID is the table's identity), so the
        /// caller supplies the row identifier. Returns the TransId of the row that was inserted.
        /// </summary>
        public string CreateOpeningBalanceDetail(C10001_OpeningBalanceDetailsEntity OpeningBalanceDetailsEntity)
        {
            C10001_OpeningBalanceDetails objData = new C10001_OpeningBalanceDetails()
            {
                TransId = OpeningBalanceDetailsEntity.TransId,
                Account = OpeningBalanceDetailsEntity.Account,
                BillDate = OpeningBalanceDetailsEntity.BillDate,
                BillNo = OpeningBalanceDetailsEntity.BillNo,
                Credit = OpeningBalanceDetailsEntity.Credit,
                Debit = OpeningBalanceDetailsEntity.Debit,
                RowId = OpeningBalanceDetailsEntity.RowId,
                BodySerialNo = OpeningBalanceDetailsEntity.BodySerialNo
            };

            _unitOfWork.C10001_OpeningBalanceDetailsRepository.Insert(objData);
            _unitOfWork.Save();
            return objData.TransId;
        }


        /// <summary>
        /// Maps the whole list by property name, so RowId and every other matching field come from
        /// the caller just as in the single-row overload. An empty list returns true without
        /// saving; a null one throws in ToList.
        /// </summary>
        public bool CreateOpeningBalanceDetail(List<C10001_OpeningBalanceDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            List<C10001_OpeningBalanceDetailsEntity> data = lstAccountLedgerDetailsEntity.ToList();

            if (data.Any())
            {

                #region converting database model to entity...

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_OpeningBalanceDetailsEntity, C10001_OpeningBalanceDetails>());
                var mapper = config.CreateMapper();

                List<C10001_OpeningBalanceDetails> lstModels = mapper.Map<List<C10001_OpeningBalanceDetailsEntity>, List<C10001_OpeningBalanceDetails>>(data);

                _unitOfWork.C10001_OpeningBalanceDetailsRepository.InsertMultiple(lstModels);
                _unitOfWork.Save();
                #endregion
            }
            return true;
        }


        /// <summary>
        /// Id is matched against TransId, so this removes every detail row of one transaction, not
        /// the single row GetOpeningBalanceDetailById would find. The result is true whenever
        /// GetMany gives a non-null sequence, even an empty one, and false only for an empty Id.
        /// </summary>
        public bool DeleteOpeningBalanceDetails(string Id)
        {
            bool blnresult = false;
            if (Id != string.Empty)
            {
                var data = _unitOfWork.C10001_OpeningBalanceDetailsRepository.GetMany(p => p.TransId == Id);

                if (data != null)
                {
                    _unitOfWork.C10001_OpeningBalanceDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    blnresult = true;
                }
            }
            return blnresult;
        }


        /// <summary>
        /// Reads the whole table; an empty table gives null.
        /// </summary>
        public IEnumerable<C10001_OpeningBalanceDetailsEntity> GetAllOpeningBalanceDetails()
        {
            List<C10001_OpeningBalanceDetails> OpeningBalanceDetailsList = _unitOfWork.C10001_OpeningBalanceDetailsRepository.GetAll().ToList();
            if (OpeningBalanceDetailsList.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_OpeningBalanceDetails, C10001_OpeningBalanceDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                List<C10001_OpeningBalanceDetailsEntity> listOpeningBalanceDetails = mapper.Map<List<C10001_OpeningBalanceDetails>, List<C10001_OpeningBalanceDetailsEntity>>(OpeningBalanceDetailsList.ToList<C10001_OpeningBalanceDetails>());
                return listOpeningBalanceDetails;

            }
            return null;
        }

        /// <summary>
        /// Narrows by TransId inside GetMany, so only that transaction's rows are loaded before
        /// mapping; none found gives null.
        /// </summary>
        public IEnumerable<C10001_OpeningBalanceDetailsEntity> GetOpeningBalanceDetails(string TransId)
        {
            List<C10001_OpeningBalanceDetails> OpeningBalanceDetailsList = _unitOfWork.C10001_OpeningBalanceDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (OpeningBalanceDetailsList.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_OpeningBalanceDetails, C10001_OpeningBalanceDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                List<C10001_OpeningBalanceDetailsEntity> listOpeningBalanceDetails = mapper.Map<List<C10001_OpeningBalanceDetails>, List<C10001_OpeningBalanceDetailsEntity>>(OpeningBalanceDetailsList.ToList<C10001_OpeningBalanceDetails>());
                return listOpeningBalanceDetails;
            }
            return null;
        }

        /// <summary>
        /// Looks up one row by the repository key; null when absent.
        /// </summary>
        public C10001_OpeningBalanceDetailsEntity GetOpeningBalanceDetailById(string Id)
        {
            var objDetails = _unitOfWork.C10001_OpeningBalanceDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_OpeningBalanceDetails, C10001_OpeningBalanceDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_OpeningBalanceDetails, C10001_OpeningBalanceDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID, not a filter on a company column. Mapping into
        /// the loaded object overwrites its fields before Update and Save; false for a null entity
        /// or an unknown key.
        /// </summary>
        public bool UpdateOpeningBalanceDetails(string CompanyId, C10001_OpeningBalanceDetailsEntity OpeningBalanceDetailsEntity)
        {
            bool result = false;
            if (OpeningBalanceDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_OpeningBalanceDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_OpeningBalanceDetailsEntity, DataModel.C10001_OpeningBalanceDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Map with a destination fills the existing object instead of building a new
                    // one, so the repository updates the same instance it loaded.
                    mapper.Map(OpeningBalanceDetailsEntity, objDetails);
                    _unitOfWork.C10001_OpeningBalanceDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
