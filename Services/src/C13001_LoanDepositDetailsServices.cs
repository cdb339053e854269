/*
 * Stores, lists and removes deposit rows linked to a TransId, with amounts, dates, rate and
 * adjusted amounts. The single-row create copies fields by hand; the batch create and the reads
 * use AutoMapper name matching, configured anew on each call. Each write ends with one Save on the
 * shared unit of work, and reads return null when nothing matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_LoanDepositDetailsServices: I13001_LoanDepositDetailsServices
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        /// <summary>
        /// Reads the unit of work from UnitOfWorkOBJ at construction time, as the other services
        /// here do.
        /// </summary>
        public C13001_LoanDepositDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the ten listed fields one to one; any other property of the data-model row keeps
        /// its default value.
        /// </summary>
        public string CreateLoanDepositDetails(C13001_LoanDepositDetailsEntity LoanDepositDetailsEntity)
        {

            //Mapping entity to datamodel
            DataModel.C13001_LoanDepositDetails LoanDepositDetails = new DataModel.C13001_LoanDepositDetails
            {
                TransId = LoanDepositDetailsEntity.TransId,
                DepositNo = LoanDepositDetailsEntity.DepositNo,
                Deposit_Amount = LoanDepositDetailsEntity.Deposit_Amount,
                Deposit_Type = LoanDepositDetailsEntity.Deposit_Type,
                Maturity_Amount = LoanDepositDetailsEntity.Maturity_Amount,
                Start_Date = LoanDepositDetailsEntity.Start_Date,
                Maturity_Date = LoanDepositDetailsEntity.Maturity_Date,
                ROI = LoanDepositDetailsEntity.ROI,
                Already_Adjusted_Amount = LoanDepositDetailsEntity.Already_Adjusted_Amount,
                Adjusted_Amount = LoanDepositDetailsEntity.Adjusted_Amount
            };
            //Pass the datamodel to Repository
            _unitOfWork.C13001_LoanDepositDetailsRepository.Insert(LoanDepositDetails);
            _unitOfWork.Save();
            // Returns the TransId copied from the input after Save.
            return LoanDepositDetails.TransId;
        }

        public bool CreateLoanDepositDetails(List<C13001_LoanDepositDetailsEntity> lstLoanDepositDetailsEntity)
        {
            List<C13001_LoanDepositDetailsEntity> lstDepositDetailsMaster = lstLoanDepositDetailsEntity.ToList();
            if (lstDepositDetailsMaster.Any())
            {
                // Same-named properties are copied by AutoMapper, and the whole batch goes to one
                // InsertMultiple and one Save.
                List<DataModel.C13001_LoanDepositDetails> lstDepositDetails = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanDepositDetailsEntity, DataModel.C13001_LoanDepositDetails>()).CreateMapper().Map<List<C13001_LoanDepositDetailsEntity>, List<DataModel.C13001_LoanDepositDetails>>(lstDepositDetailsMaster);
                _unitOfWork.C13001_LoanDepositDetailsRepository.InsertMultiple(lstDepositDetails);
                _unitOfWork.Save();
            }

            // True is returned even when the list is empty and nothing is written.
            return true;
        }

        public bool DeleteLoanDepositDetails(string TransId)
        {
            bool isSuccess = false;

            // Only the empty string stops the delete; null passes on to GetMany.
            if (TransId != string.Empty)
            {
                IEnumerable<DataModel.C13001_LoanDepositDetails> GetDetails = _unitOfWork.C13001_LoanDepositDetailsRepository.GetMany(p => p.TransId == TransId);
                if (GetDetails != null)
                {
                    // An empty match still runs Deletemuliple and Save, and true is returned.
                    _unitOfWork.C13001_LoanDepositDetailsRepository.Deletemuliple(GetDetails);
                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        public IEnumerable<C13001_LoanDepositDetailsEntity> GetAllLoanDepositDetails()
        {
            List<DataModel.C13001_LoanDepositDetails> GetDetails = _unitOfWork.C13001_LoanDepositDetailsRepository.GetAll().ToList();
            // Zero stored rows yield null, not an empty list.
            if (GetDetails.Any())
            {
                IEnumerable<C13001_LoanDepositDetailsEntity> aGurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanDepositDetails, C13001_LoanDepositDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_LoanDepositDetails>, List<C13001_LoanDepositDetailsEntity>>(GetDetails);
                return aGurantorsDetailsEntity;
            }
            return null;
        }

        public IEnumerable<C13001_LoanDepositDetailsEntity> GetLoanDepositDetails(string TransId)
        {
            // Filtering by TransId is done by the repository's GetMany.
            List<DataModel.C13001_LoanDepositDetails> lstDetails = _unitOfWork.C13001_LoanDepositDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstDetails.Any())
            {
                IEnumerable<C13001_LoanDepositDetailsEntity> GurantorsDetailsEntity = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanDepositDetails, C13001_LoanDepositDetailsEntity>().ReverseMap()).CreateMapper().Map<List<DataModel.C13001_LoanDepositDetails>, List<C13001_LoanDepositDetailsEntity>>(lstDetails.ToList());
                return GurantorsDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// The value goes to GetByID and is matched as that repository's key, not filtered by
        /// TransId like GetLoanDepositDetails.
        /// </summary>
        public C13001_LoanDepositDetailsEntity GetLoanDepositeDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LoanDepositDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap registers the entity to data-model direction too, which this
                    // method does not use.
                    cfg.CreateMap<DataModel.C13001_LoanDepositDetails, C13001_LoanDepositDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanDepositDetails, C13001_LoanDepositDetailsEntity>(objDetails);
            }
            return null;
        }
    }
}
