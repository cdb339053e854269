/*
 * Writes, reads and deletes the debit and credit lines of transactions through the shared unit of
 * work, translating between the Entities DTO and the DataModel row. Single inserts copy fields by
 * hand, while bulk inserts and reads build an AutoMapper mapping on each call. Every write is
 * saved immediately, and every read returns null instead of an empty list.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Debit and credit entries of a transaction, each with an account and a contra account.
    /// </summary>
    public class C10001_FinanaceDetailsServices : IFinanceDetailsServices
    {
        /// <summary>
        /// Read once from the static UnitOfWorkOBJ holder, so this service uses the same unit of
        /// work instance as the other services that read it.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        #region Constructor
        public C10001_FinanaceDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion

        #region Create FinanceDetails 
        public string CreateFinanceDetails(Entities.C10001_FinanaceDetailsEntities FinanceDetailsEntity)
        {
            // Ten fields are copied explicitly. Debit and Credit are stored as given, with no
            // check that one of them is zero or that the lines balance across rows.
            var FinanEntity = new DataModel.C10001_FinanaceDetails()
            {
                TransId = FinanceDetailsEntity.TransId,
                RowId = FinanceDetailsEntity.RowId,
                Account = FinanceDetailsEntity.Account,
                ContraAccount = FinanceDetailsEntity.ContraAccount,
                Credit = FinanceDetailsEntity.Credit,
                Debit = FinanceDetailsEntity.Debit,
                BodySerialNo = FinanceDetailsEntity.BodySerialNo,
                AccountNo = FinanceDetailsEntity.AccountNo,
                Customer = FinanceDetailsEntity.Customer,
                Village = FinanceDetailsEntity.Village
            };
            _unitOfWork.C10001_FinanaceDetailsRepository.Insert(FinanEntity);
            _unitOfWork.Save();
            // Returns the TransId of the inserted row, the same key that GetFinanceDetails and
            // DeleteFinanceDetails select on.
            return FinanEntity.TransId;
        }
        #endregion

        #region Create Multiple FinanceDetails 
        public bool CreateFinanceDetails(List<Entities.C10001_FinanaceDetailsEntities> lstFinanceDetailsEntity)
        {
            // An empty list leads to no insert and no save, but true is still returned.
            var lstEntities = lstFinanceDetailsEntity.ToList();
            if (lstEntities.Any())
            {
                // Properties are matched by name, and the mapper is rebuilt on every call.
                var FinanEntity = new MapperConfiguration(cfg => cfg.CreateMap<C10001_FinanaceDetailsEntities, DataModel.C10001_FinanaceDetails>())
                             .CreateMapper().Map<List<C10001_FinanaceDetailsEntities>, List<DataModel.C10001_FinanaceDetails>>(lstEntities);

                // All rows are added before one Save, so the lines of a transaction are committed
                // together.
                _unitOfWork.C10001_FinanaceDetailsRepository.InsertMultiple(FinanEntity);
                _unitOfWork.Save();
            }

            return true;
        }
        #endregion

        #region DeleteFinanceDetails
        public bool DeleteFinanceDetails(string TransId)
        {
            bool IsDelete = false;
            // The empty string is the only id turned away; null still goes to the query.
            if (TransId != string.Empty)
            {
                var getFinanceDetails = _unitOfWork.C10001_FinanaceDetailsRepository.GetMany(p => p.TransId == TransId);
                // True follows from the collection existing, not from it holding any rows.
                if (getFinanceDetails != null)
                {
                    // Every line with this TransId is deleted and committed at once.
                    _unitOfWork.C10001_FinanaceDetailsRepository.Deletemuliple(getFinanceDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }
        #endregion

        #region GetFinanceDetailsByTransID
        public IEnumerable<C10001_FinanaceDetailsEntities> GetFinanceDetails(string TransId)
        {
            // Unlike the comments service, the TransId filter goes through GetMany rather than
            // loading the whole table first.
            var FinanceList = _unitOfWork.C10001_FinanaceDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (FinanceList.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C10001_FinanaceDetails, C10001_FinanaceDetailsEntities>().ReverseMap())
                     .CreateMapper().Map<List<DataModel.C10001_FinanaceDetails>, System.Collections.Generic.List<Entities.C10001_FinanaceDetailsEntities>>(FinanceList.ToList());
            }
            // No matching rows gives null, not an empty list.
            return null;
        }
        #endregion

        /// <summary>
        /// Returns every finance line of every transaction. An empty table gives null.
        /// </summary>
        public IEnumerable<C10001_FinanaceDetailsEntities> GetFinanceDetails()
        {
            var lstDetails = _unitOfWork.C10001_FinanaceDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_FinanaceDetails, C10001_FinanaceDetailsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_FinanaceDetails>, List<C10001_FinanaceDetailsEntities>>(lstDetails);
            }
            return null;
        }
    }
}
