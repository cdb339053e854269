/*
 * Records renewal links for deposits, each row tying a TransId to an old account number, a date
 * type and an amount type, and moves them between the Entities and DataModel types. All
 * persistence runs through the unit of work from UnitOfWorkOBJ, with Save following each insert or
 * delete. The single create copies its four fields by hand. The batch create and both reads build
 * a per-call AutoMapper configuration that matches properties by name. Reads and deletes select by
 * TransId, so one transaction can carry several renewal rows.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using DM = DataModel;
namespace Services
{
    public class C13001_DepositRenewalDetailsServices : I13001_DepositRenewalDetailsServices
    {
        /// <summary>
        /// Comes from UnitOfWorkOBJ rather than being constructed here, so the Save calls below act
        /// on that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DepositRenewalDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDepositRenewalDetails(C13001_DepositRenewalDetailsEntity DepositRenewalDetailsEntity)
        {
            // Only these four fields are carried over; any other property on the entity is dropped
            // on this path but would be mapped by name in the list overload.
            DM.C13001_DepositRenewalDetails objC13001_DepositRenewalDetails = new DM.C13001_DepositRenewalDetails
            {
                TransId = DepositRenewalDetailsEntity.TransId,
                OldAccountNo = DepositRenewalDetailsEntity.OldAccountNo,
                DateType = DepositRenewalDetailsEntity.DateType,
                AmountType = DepositRenewalDetailsEntity.AmountType
            };

            _unitOfWork.C13001_DepositRenewalDetailsRepository.Insert(objC13001_DepositRenewalDetails);
            _unitOfWork.Save();
            // Hands back the TransId of the inserted object after Save.
            return objC13001_DepositRenewalDetails.TransId;
        }

        public bool CreateDepositRenewalDetails(List<C13001_DepositRenewalDetailsEntity> lstDepositRenewalDetailsEntity)
        {
            List<C13001_DepositRenewalDetailsEntity> lstDepositRenewalDetails = lstDepositRenewalDetailsEntity.ToList();
            // For an empty list nothing is mapped or saved, yet the method returns true. A null
            // list fails earlier at ToList.
            if (lstDepositRenewalDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DepositRenewalDetailsEntity, DM.C13001_DepositRenewalDetails>()).CreateMapper();
                List<DM.C13001_DepositRenewalDetails> lstC13001_DepositRenewalDetails;
                lstC13001_DepositRenewalDetails = _mapper.Map<List<C13001_DepositRenewalDetailsEntity>, List<DM.C13001_DepositRenewalDetails>>(lstDepositRenewalDetails);
                _unitOfWork.C13001_DepositRenewalDetailsRepository.InsertMultiple(lstC13001_DepositRenewalDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<C13001_DepositRenewalDetailsEntity> GetAllDepositRenewalDetails()
        {
            List<DM.C13001_DepositRenewalDetails> lstC13001_DepositRenewalDetails = _unitOfWork.C13001_DepositRenewalDetailsRepository.GetAll().ToList();
            if (lstC13001_DepositRenewalDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositRenewalDetails, C13001_DepositRenewalDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositRenewalDetails>, List<C13001_DepositRenewalDetailsEntity>>(lstC13001_DepositRenewalDetails);
            }
            // When no rows exist the method returns null instead of an empty sequence, so callers
            // must guard against null.
            return null;
        }

        public IEnumerable<C13001_DepositRenewalDetailsEntity> GetDepositRenewalDetails(string TransId)
        {

            // All renewal rows with this TransId are returned, not just the first.
            List<DM.C13001_DepositRenewalDetails> lstC13001_DepositRenewalDetails = _unitOfWork.C13001_DepositRenewalDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstC13001_DepositRenewalDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DepositRenewalDetails, C13001_DepositRenewalDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DepositRenewalDetails>, List<C13001_DepositRenewalDetailsEntity>>(lstC13001_DepositRenewalDetails);
            }
            return null;
        }

        public bool DeleteDepositRenewalDetails(string TransId)
        {
            bool bResult = false;

            // The guard rejects only the empty string; a null TransId still reaches GetMany.
            if (TransId != string.Empty)
            {
                IEnumerable<DM.C13001_DepositRenewalDetails> lstC13001_DepositRenewalDetails = _unitOfWork.C13001_DepositRenewalDetailsRepository.GetMany(p => p.TransId == TransId);
                // Only null is tested here, so an empty match still leads to Deletemuliple, Save
                // and a true result.
                if (lstC13001_DepositRenewalDetails != null)
                {
                    _unitOfWork.C13001_DepositRenewalDetailsRepository.Deletemuliple(lstC13001_DepositRenewalDetails);
                    _unitOfWork.Save();
                    bResult = true;
                }
            }
            return bResult;
        }
    }
}
