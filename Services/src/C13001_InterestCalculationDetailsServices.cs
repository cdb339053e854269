/*
 * Stores, lists and removes interest calculation detail rows grouped by TransId, converting
 * between service entities and data-model rows. The single-row create copies fields by hand, while
 * the batch create and every read rely on AutoMapper name matching through a configuration built
 * on each call. Each write is followed by one Save on the shared unit of work in the same method.
 * Reads return null when no row matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_InterestCalculationDetailsServices : I13001_InterestCalculationDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        /// <summary>
        /// Reads the unit of work from UnitOfWorkOBJ when constructed, the same source the other
        /// services in this namespace use.
        /// </summary>
        public C13001_InterestCalculationDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies each listed field one to one, including the twelve Amount and twelve D properties
        /// by matching number, the interest and round-off values and the account fields; any
        /// unlisted property keeps its default.
        /// </summary>
        public string CreateInterestCalculationDetails(C13001_InterestCalculationDetailsEntity LoanInterestCalculationEntity)
        {

            //Mapping entity to datamodel
            DataModel.C13001_InterestCalculationDetails LoanInterestCalc = new DataModel.C13001_InterestCalculationDetails
            {
                TransId = LoanInterestCalculationEntity.TransId,
                AccountType = LoanInterestCalculationEntity.AccountType,
                AccountNo = LoanInterestCalculationEntity.AccountNo,
                ROI = LoanInterestCalculationEntity.ROI,
                Amount1 = LoanInterestCalculationEntity.Amount1,
                Amount2 = LoanInterestCalculationEntity.Amount2,
                Amount3 = LoanInterestCalculationEntity.Amount3,
                Amount4 = LoanInterestCalculationEntity.Amount4,
                Amount5 = LoanInterestCalculationEntity.Amount5,
                Amount6 = LoanInterestCalculationEntity.Amount6,
                Amount7 = LoanInterestCalculationEntity.Amount7,
                Amount8 = LoanInterestCalculationEntity.Amount8,
                Amount9 = LoanInterestCalculationEntity.Amount9,
                Amount10 = LoanInterestCalculationEntity.Amount10,
                Amount11 = LoanInterestCalculationEntity.Amount11,
                Amount12 = LoanInterestCalculationEntity.Amount12,
                D1 = LoanInterestCalculationEntity.D1,
                D2 = LoanInterestCalculationEntity.D2,
                D3 = LoanInterestCalculationEntity.D3,
                D4 = LoanInterestCalculationEntity.D4,
                D5 = LoanInterestCalculationEntity.D5,
                D6 = LoanInterestCalculationEntity.D6,
                D7 = LoanInterestCalculationEntity.D7,
                D8 = LoanInterestCalculationEntity.D8,
                D9 = LoanInterestCalculationEntity.D9,
                D10 = LoanInterestCalculationEntity.D10,
                D11 = LoanInterestCalculationEntity.D11,
                D12 = LoanInterestCalculationEntity.D12,
                Interest = LoanInterestCalculationEntity.Interest,
                AddInterest = LoanInterestCalculationEntity.AddInterest,
                RoundOffAmount = LoanInterestCalculationEntity.RoundOffAmount,
                NetInterest = LoanInterestCalculationEntity.NetInterest,
                Account = LoanInterestCalculationEntity.Account,
                ContraAccount = LoanInterestCalculationEntity.ContraAccount,
                ToAccountNo = LoanInterestCalculationEntity.ToAccountNo,
                LICDate = LoanInterestCalculationEntity.LICDate,
                RowId = LoanInterestCalculationEntity.RowId,
                BodySerialNo = LoanInterestCalculationEntity.BodySerialNo,
                Customer = LoanInterestCalculationEntity.Customer
            };
            //Pass the datamodel to Repository
            _unitOfWork.C13001_InterestCalculationDetailsRepository.Insert(LoanInterestCalc);
            _unitOfWork.Save();
            // Returns the TransId copied from the input, read after Save has run.
            return LoanInterestCalc.TransId;
        }

        public bool CreateInterestCalculationDetails(List<C13001_InterestCalculationDetailsEntity> lstLoanInterestCalculationEntity)
        {
            List<C13001_InterestCalculationDetailsEntity> lstInterestCalculationDetailsMaster = lstLoanInterestCalculationEntity.ToList();
            if (lstInterestCalculationDetailsMaster.Any())
            {
                // Name matching means a property added to both classes is carried here without
                // code changes, unlike the hand-written copy in the single-row create.
                List<DataModel.C13001_InterestCalculationDetails> lstInterestCalculationDetails = new MapperConfiguration(cfg => cfg.CreateMap<C13001_InterestCalculationDetailsEntity, DataModel.C13001_InterestCalculationDetails>()).CreateMapper().Map<List<C13001_InterestCalculationDetailsEntity>, List<DataModel.C13001_InterestCalculationDetails>>(lstInterestCalculationDetailsMaster);
                _unitOfWork.C13001_InterestCalculationDetailsRepository.InsertMultiple(lstInterestCalculationDetails);
                _unitOfWork.Save();
            }

            // True is returned even for an empty list, where neither InsertMultiple nor Save runs;
            // a null list throws in ToList first.
            return true;
        }

        public bool DeleteInterestCalculationDetails(string TransId)
        {
            bool isSuccess = false;

            // Only the empty string stops the delete; null and any other value reach GetMany.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C13001_InterestCalculationDetails> GetDetails = _unitOfWork.C13001_InterestCalculationDetailsRepository.GetMany(p => p.TransId == TransId);
                if (GetDetails != null)
                {
                    // When GetMany yields no rows, Deletemuliple and Save still run and the method
                    // reports true.
                    _unitOfWork.C13001_InterestCalculationDetailsRepository.Deletemuliple(GetDetails);
                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        public IEnumerable<C13001_InterestCalculationDetailsEntity> GetAllInterestCalculationDetails()
        {
            List<DataModel.C13001_InterestCalculationDetails> GetDetails = _unitOfWork.C13001_InterestCalculationDetailsRepository.GetAll().ToList();
            // Zero stored rows produce null rather than an empty list, so callers must check for
            // null.
            if (GetDetails.Any())
            {
                IEnumerable<C13001_InterestCalculationDetailsEntity> aGurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_InterestCalculationDetails, C13001_InterestCalculationDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_InterestCalculationDetails>, List<C13001_InterestCalculationDetailsEntity>>(GetDetails);
                return aGurantorsDetailsEntity;
            }
            return null;
        }

        public IEnumerable<C13001_InterestCalculationDetailsEntity> GetInterestCalculationDetails(string TransId)
        {
            // The TransId filter is handed to the repository's GetMany, unlike the guarantor
            // service, which loads every row and filters in memory.
            List<DataModel.C13001_InterestCalculationDetails> lstDetails = _unitOfWork.C13001_InterestCalculationDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstDetails.Any())
            {
                // ReverseMap also registers the entity to data-model direction, which this call
                // does not use; only data model to entity is applied to the list.
                IEnumerable<C13001_InterestCalculationDetailsEntity> GurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_InterestCalculationDetails, C13001_InterestCalculationDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_InterestCalculationDetails>, List<C13001_InterestCalculationDetailsEntity>>(lstDetails.ToList());
                return GurantorsDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Despite the parameter name, the value goes to GetByID and is matched as that
        /// repository's key, not filtered the way GetInterestCalculationDetails filters by TransId.
        /// </summary>
        public C13001_InterestCalculationDetailsEntity GetInterestCalculationDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_InterestCalculationDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                // A fresh MapperConfiguration is built on every call; nothing is cached between
                // calls.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_InterestCalculationDetails, C13001_InterestCalculationDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_InterestCalculationDetails, C13001_InterestCalculationDetailsEntity>(objDetails);
            }
            return null;
        }
    }
}
