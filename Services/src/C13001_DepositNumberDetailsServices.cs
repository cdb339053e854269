/*
 * Keeps per-transaction deposit figures and converts them between the Entities and DataModel
 * types: opening balance, interest payable, a term in years, months and days, maturity amount and
 * date, instalment and interest rate. Create, read and delete all work by TransId through the unit
 * of work from UnitOfWorkOBJ, and Save follows each insert, delete or row update. The single
 * insert copies its fields explicitly, while the batch insert and the reads rely on AutoMapper
 * matching property names. One further method rewrites only the opening balance on the rows of a
 * TransId and leaves the other figures as stored.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using DM = DataModel;
namespace Services
{
    public class C13001_DepositNumberDetailsServices : I13001_DepositNumberDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ when the service is built rather than created here, so
        /// repository access and Save calls all go through that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DepositNumberDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDepositNumberDetails(C13001_DepositNumberDetailsEntity DepositNumberDetailsEntity)
        {
            // Each stored field is copied one by one. A property added to both types is not saved
            // through this path until it is listed here, whereas the list overload would pick it
            // up by name.
            DM.C13001_DepositNumberDetails objC13001_DepositNumberDetails = new DM.C13001_DepositNumberDetails
            {
                TransId = DepositNumberDetailsEntity.TransId,
                Type = DepositNumberDetailsEntity.Type,
                OpeningBalanceAmount = DepositNumberDetailsEntity.OpeningBalanceAmount,
                InterestPayableAmount = DepositNumberDetailsEntity.InterestPayableAmount,
                Amount = DepositNumberDetailsEntity.Amount,
                PeriodYear = DepositNumberDetailsEntity.PeriodYear,
                PeriodMonths = DepositNumberDetailsEntity.PeriodMonths,
                PeriodDays = DepositNumberDetailsEntity.PeriodDays,
                MaturityAmount = DepositNumberDetailsEntity.MaturityAmount,
                MaturityDate = DepositNumberDetailsEntity.MaturityDate,
                lastIntCalDate = DepositNumberDetailsEntity.lastIntCalDate,
                MonthlyInstallment = DepositNumberDetailsEntity.MonthlyInstallment,
                InterestRate = DepositNumberDetailsEntity.InterestRate,
                AccountStartDate = DepositNumberDetailsEntity.AccountStartDate
            };

            _unitOfWork.C13001_DepositNumberDetailsRepository.Insert(objC13001_DepositNumberDetails);
            _unitOfWork.Save();
            // Returns the TransId of the inserted object, read after Save.
            return objC13001_DepositNumberDetails.TransId;
        }

        public bool CreateDepositNumberDetails(List<C13001_DepositNumberDetailsEntity> lstDepositNumberDetailsEntity)
        {
            List<C13001_DepositNumberDetailsEntity> lstDepositNumberDetails = lstDepositNumberDetailsEntity.ToList();
            // An empty list writes nothing yet still returns true. A null list fails at ToList
            // before reaching this check.
            if (lstDepositNumberDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DepositNumberDetailsEntity, DM.C13001_DepositNumberDetails>()).CreateMapper();
                List<DM.C13001_DepositNumberDetails> lstC13001_DepositNumberDetails;
                lstC13001_DepositNumberDetails = _mapper.Map<List<C13001_DepositNumberDetailsEntity>, List<DM.C13001_DepositNumberDetails>>(lstDepositNumberDetails);
                _unitOfWork.C13001_DepositNumberDetailsRepository.InsertMultiple(lstC13001_DepositNumberDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<C13001_DepositNumberDetailsEntity> GetAllDepositNumberDetails()
        {
            List<DM.C13001_DepositNumberDetails> lstC13001_DepositNumberDetails = _unitOfWork.C13001_DepositNumberDetailsRepository.GetAll().ToList();
            if (lstC13001_DepositNumberDetails.Any())
            {
                // ReverseMap also registers the entity-to-DataModel direction, but this call uses
                // only the DataModel-to-entity mapping.
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositNumberDetails, C13001_DepositNumberDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositNumberDetails>, List<C13001_DepositNumberDetailsEntity>>(lstC13001_DepositNumberDetails);
            }
            // No rows gives null, not an empty sequence, so callers must check for null.
            return null;
        }

        public IEnumerable<C13001_DepositNumberDetailsEntity> GetDepositNumberDetails(string TransId)
        {

            // Returns every row sharing the TransId, each mapped to its own entity.
            List<DM.C13001_DepositNumberDetails> lstC13001_DepositNumberDetails = _unitOfWork.C13001_DepositNumberDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_DepositNumberDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositNumberDetails, C13001_DepositNumberDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositNumberDetails>, List<C13001_DepositNumberDetailsEntity>>(lstC13001_DepositNumberDetails);
            }
            return null;
        }

        public bool DeleteDepositNumberDetails(string TransId)
        {
            bool bResult = false;

            // Only an empty string stops the delete; a null TransId passes this test and reaches
            // the query.
            if (TransId != string.Empty)
            {
                IEnumerable<DM.C13001_DepositNumberDetails> lsttrnCheckBooKTemplate = _unitOfWork.C13001_DepositNumberDetailsRepository.GetMany(p => p.TransId == TransId);
                // The sequence is checked for null, not emptiness. If GetMany yields an empty
                // sequence, Save still runs and true is returned.
                if (lsttrnCheckBooKTemplate != null)
                {
                    _unitOfWork.C13001_DepositNumberDetailsRepository.Deletemuliple(lsttrnCheckBooKTemplate);
                    _unitOfWork.Save();
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Sets OpeningBalanceAmount on every row with this TransId and returns true once at least
        /// one row has changed. It returns false for a null TransId or when no row matches. The
        /// rows are loaded and modified rather than rebuilt, so their other columns keep their
        /// stored values.
        /// </summary>
        public bool UpdateDepositOpeningBalanceDetails(string TransId, decimal OpeningBalanceAmount)
        {
            bool bResult = false;

            // Unlike the delete methods, this guard rejects null and lets an empty string through
            // to the query.
            if (TransId != null)
            {
                IEnumerable<DM.C13001_DepositNumberDetails> lstC13001_DepositNumberDetails = _unitOfWork.C13001_DepositNumberDetailsRepository.GetMany(p => p.TransId == TransId);
                if (lstC13001_DepositNumberDetails != null && lstC13001_DepositNumberDetails.Any())
                {
                    // Each row is updated and saved separately. With two rows for one TransId,
                    // Save runs twice and bResult is already true after the first; if the second
                    // Save throws, the first row's change has already been saved.
                    foreach (DM.C13001_DepositNumberDetails objDepositNumberDetails in lstC13001_DepositNumberDetails)
                    {
                        objDepositNumberDetails.OpeningBalanceAmount = OpeningBalanceAmount;
                        _unitOfWork.C13001_DepositNumberDetailsRepository.Update(objDepositNumberDetails);
                        _unitOfWork.Save();
                        bResult = true;
                    }
                }
            }
            return bResult;
        }
    }
}
