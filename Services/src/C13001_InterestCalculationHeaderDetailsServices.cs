/*
 * Stores, lists and removes interest calculation header rows, which carry an account range, a date
 * range and a month count for each TransId. The single-row create copies fields by hand, while the
 * batch create and every read use AutoMapper name matching with a configuration built on each
 * call. Each write ends with one Save on the shared unit of work, and reads return null when
 * nothing matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_InterestCalculationHeaderDetailsServices: I13001_InterestCalculationHeaderDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        /// <summary>
        /// Takes the unit of work held in UnitOfWorkOBJ at construction time, like the sibling
        /// services in this namespace.
        /// </summary>
        public C13001_InterestCalculationHeaderDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the seven listed fields by hand; any other property of the data-model row keeps
        /// its default value.
        /// </summary>
        public string CreateInterestCalculationHeaderDetails(C13001_InterestCalculationHeaderDetailsEntity LoanInterestCalculationHeaderDetailsEntity)
        {

            //Mapping entity to datamodel
            DataModel.C13001_InterestCalculationHeaderDetails LoanInterestCalcHeader = new DataModel.C13001_InterestCalculationHeaderDetails
            {
                TransId = LoanInterestCalculationHeaderDetailsEntity.TransId,
                AccountType = LoanInterestCalculationHeaderDetailsEntity.AccountType,
                FromAccountNo = LoanInterestCalculationHeaderDetailsEntity.FromAccountNo,
                ToAccountNo = LoanInterestCalculationHeaderDetailsEntity.ToAccountNo,
                FromDate = LoanInterestCalculationHeaderDetailsEntity.FromDate,
                ToDate = LoanInterestCalculationHeaderDetailsEntity.ToDate,
                NoOfMonths = LoanInterestCalculationHeaderDetailsEntity.NoOfMonths
            };
            //Pass the datamodel to Repository
            _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.Insert(LoanInterestCalcHeader);
            _unitOfWork.Save();
            // Returns the TransId copied from the input once Save has run.
            return LoanInterestCalcHeader.TransId;
        }

        public bool CreateInterestCalculationHeaderDetails(List<C13001_InterestCalculationHeaderDetailsEntity> lstLoanInterestCalculationHeader)
        {
            List<C13001_InterestCalculationHeaderDetailsEntity> lstInterestCalculationHeaderDetailsMaster = lstLoanInterestCalculationHeader.ToList();
            if (lstInterestCalculationHeaderDetailsMaster.Any())
            {
                // AutoMapper copies every same-named property, then the whole batch is inserted in
                // one InsertMultiple call and committed by one Save.
                List<DataModel.C13001_InterestCalculationHeaderDetails> lstInterestCalculationHeaderDetails = new MapperConfiguration(cfg => cfg.CreateMap<C13001_InterestCalculationHeaderDetailsEntity, DataModel.C13001_InterestCalculationHeaderDetails>()).CreateMapper().Map<List<C13001_InterestCalculationHeaderDetailsEntity>, List<DataModel.C13001_InterestCalculationHeaderDetails>>(lstInterestCalculationHeaderDetailsMaster);
                _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.InsertMultiple(lstInterestCalculationHeaderDetails);
                _unitOfWork.Save();
            }

            // True is returned in every path that returns, even for an empty list where nothing is
            // written.
            return true;
        }

        public bool DeleteInterestCalculationHeaderDetails(string TransId)
        {
            bool isSuccess = false;

            // Only an empty string skips the delete; null and any other value reach GetMany.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C13001_InterestCalculationHeaderDetails> GetDetails = _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.GetMany(p => p.TransId == TransId);
                if (GetDetails != null)
                {
                    // When GetMany yields no rows, Deletemuliple and Save still run and the method
                    // reports true.
                    _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.Deletemuliple(GetDetails);
                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        public IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GetAllInterestCalculationHeaderDetails()
        {
            List<DataModel.C13001_InterestCalculationHeaderDetails> GetDetails = _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.GetAll().ToList();
            // No stored rows gives null instead of an empty list.
            if (GetDetails.Any())
            {
                IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> aGurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_InterestCalculationHeaderDetails, C13001_InterestCalculationHeaderDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_InterestCalculationHeaderDetails>, List<C13001_InterestCalculationHeaderDetailsEntity>>(GetDetails);
                return aGurantorsDetailsEntity;
            }
            return null;
        }

        public IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GetInterestCalculationHeaderDetails(string TransId)
        {
            // The TransId filter is passed to GetMany rather than applied after loading every row.
            List<DataModel.C13001_InterestCalculationHeaderDetails> lstDetails = _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstDetails.Any())
            {
                IEnumerable<C13001_InterestCalculationHeaderDetailsEntity> GurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_InterestCalculationHeaderDetails, C13001_InterestCalculationHeaderDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_InterestCalculationHeaderDetails>, List<C13001_InterestCalculationHeaderDetailsEntity>>(lstDetails.ToList());
                return GurantorsDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// The argument goes to GetByID, so it is matched as that repository's key; the list lookup
        /// above filters by TransId instead.
        /// </summary>
        public C13001_InterestCalculationHeaderDetailsEntity GetInterestCalculationHeaderDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_InterestCalculationHeaderDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap adds the entity to data-model direction, which this method never
                    // uses.
                    cfg.CreateMap<DataModel.C13001_InterestCalculationHeaderDetails, C13001_InterestCalculationHeaderDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_InterestCalculationHeaderDetails, C13001_InterestCalculationHeaderDetailsEntity>(objDetails);
            }
            return null;
        }
    }
}
