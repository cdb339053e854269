/*
 * Stores and reads rows that pair a TransId with an account number and account type, converting
 * between the Entities type callers use and the DataModel type the repository holds. Every method
 * works through the unit of work taken from UnitOfWorkOBJ, and Save is called right after each
 * insert or delete. Reads and batch inserts build a new AutoMapper configuration on each call,
 * which copies properties whose names match. The single insert copies only three fields by hand.
 * Lookups and deletes select rows by TransId, so several rows can share one TransId.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using DM = DataModel;
namespace Services
{
    public class C13001_DepositInterestPayableDetailsServices : I13001_DepositInterestPayableDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor rather than created here, so every insert,
        /// delete and Save in this service goes through that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DepositInterestPayableDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDepositInterestPayableDetails(C13001_DepositInterestPayableDetailsEntity DepositInterestPayableDetailsEntity)
        {
            // Only TransId, AccountNo and AccountType are copied, so any other property on the
            // entity is not stored. The list overload below instead maps every property whose name
            // matches.
            DM.C13001_DepositInterestPayableDetails objC13001_DepositInterestPayableDetails = new DM.C13001_DepositInterestPayableDetails
            {
                TransId = DepositInterestPayableDetailsEntity.TransId,
                AccountNo = DepositInterestPayableDetailsEntity.AccountNo,
                AccountType = DepositInterestPayableDetailsEntity.AccountType
            };

            _unitOfWork.C13001_DepositInterestPayableDetailsRepository.Insert(objC13001_DepositInterestPayableDetails);
            _unitOfWork.Save();
            // The caller gets back the TransId held by the inserted object, read after Save.
            return objC13001_DepositInterestPayableDetails.TransId;
        }

        public bool CreateDepositInterestPayableDetails(List<C13001_DepositInterestPayableDetailsEntity> lstDepositInterestPayableDetailsEntity)
        {
            List<C13001_DepositInterestPayableDetailsEntity> lstDepositInterestPayableDetails = lstDepositInterestPayableDetailsEntity.ToList();
            // An empty list skips mapping and saving but still returns true, so the result never
            // shows that nothing was written. A null list fails at ToList before this check.
            if (lstDepositInterestPayableDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DepositInterestPayableDetailsEntity, DM.C13001_DepositInterestPayableDetails>()).CreateMapper();
                List<DM.C13001_DepositInterestPayableDetails> lstC13001_DepositInterestPayableDetails;
                lstC13001_DepositInterestPayableDetails = _mapper.Map<List<C13001_DepositInterestPayableDetailsEntity>, List<DM.C13001_DepositInterestPayableDetails>>(lstDepositInterestPayableDetails);
                _unitOfWork.C13001_DepositInterestPayableDetailsRepository.InsertMultiple(lstC13001_DepositInterestPayableDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<C13001_DepositInterestPayableDetailsEntity> GetAllDepositInterestPayableDetails()
        {
            List<DM.C13001_DepositInterestPayableDetails> lstC13001_DepositInterestPayableDetails = _unitOfWork.C13001_DepositInterestPayableDetailsRepository.GetAll().ToList();
            if (lstC13001_DepositInterestPayableDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositInterestPayableDetails, C13001_DepositInterestPayableDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositInterestPayableDetails>, List<C13001_DepositInterestPayableDetailsEntity>>(lstC13001_DepositInterestPayableDetails);
            }
            // When no rows exist the method returns null rather than an empty sequence, so callers
            // must test for null before enumerating.
            return null;
        }

        public IEnumerable<C13001_DepositInterestPayableDetailsEntity> GetDepositInterestPayableDetails(string TransId)
        {

            // Every row with this TransId is returned; for example, three stored rows sharing one
            // TransId come back as three entities.
            List<DM.C13001_DepositInterestPayableDetails> lstC13001_DepositInterestPayableDetails = _unitOfWork.C13001_DepositInterestPayableDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_DepositInterestPayableDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositInterestPayableDetails, C13001_DepositInterestPayableDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositInterestPayableDetails>, List<C13001_DepositInterestPayableDetailsEntity>>(lstC13001_DepositInterestPayableDetails);
            }
            return null;
        }

        public bool DeleteDepositInterestPayableDetails(string TransId)
        {
            bool bResult = false;

            // Only the empty string is rejected here; a null TransId passes this comparison and
            // reaches the query.
            if (TransId != string.Empty)
            {
                IEnumerable<DM.C13001_DepositInterestPayableDetails> lstC13001_DepositInterestPayableDetails = _unitOfWork.C13001_DepositInterestPayableDetailsRepository.GetMany(p => p.TransId == TransId);
                // The result is checked for null only, not for content. If GetMany yields an empty
                // sequence, Deletemuliple and Save still run and the method returns true.
                if (lstC13001_DepositInterestPayableDetails != null)
                {
                    _unitOfWork.C13001_DepositInterestPayableDetailsRepository.Deletemuliple(lstC13001_DepositInterestPayableDetails);
                    _unitOfWork.Save();
                    bResult = true;
                }
            }
            return bResult;
        }

    }
}
