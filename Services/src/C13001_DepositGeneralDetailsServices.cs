/*
 * Writes, removes and reads general deposit rows grouped by TransId, mapping between Entities
 * objects and DataModel rows through the shared unit of work's
 * C13001_DepositGeneralDetailsRepository. Writes end with a single Save. Reads map with an
 * AutoMapper configuration built in the call and return null when nothing is found. There is no
 * lookup by key and no update here, only the two creates, a delete by TransId and two reads.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C13001_DepositGeneralDetailsServices : I13001_DepositGeneralDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C13001_DepositGeneralDetailsServices()
        {
            // Uses the instance in the static UnitOfWorkOBJ._unitOfWork at construction time, and
            // keeps it in the readonly field.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDepositGeneralDetails(C13001_DepositGeneralDetailsEntity C13001_DepositGeneralDetails)
        {
            // The seven listed properties are copied by hand. Any other property of the model
            // keeps its default.
            C13001_DepositGeneralDetails gt = new C13001_DepositGeneralDetails
            {
                TransId = C13001_DepositGeneralDetails.TransId,
                OpenDate = C13001_DepositGeneralDetails.OpenDate,
                OperativeType = C13001_DepositGeneralDetails.OperativeType,
                Director = C13001_DepositGeneralDetails.Director,
                AccountNo = C13001_DepositGeneralDetails.AccountNo,
                CertificateNo = C13001_DepositGeneralDetails.CertificateNo,
                OldAccountNo = C13001_DepositGeneralDetails.OldAccountNo,
            };
            _unitOfWork.C13001_DepositGeneralDetailsRepository.Insert(gt);
            _unitOfWork.Save();
            // Returns the TransId of the inserted model, read after Save.
            return gt.TransId;
        }

        public bool CreateDepositGeneralDetails(List<C13001_DepositGeneralDetailsEntity> lstDepositGeneralDetails)
        {
            // Null input throws in ToList. An empty list returns true without touching the
            // repository.
            List<C13001_DepositGeneralDetailsEntity> lstDepositGeneralDetailsEntity = lstDepositGeneralDetails.ToList();
            if (lstDepositGeneralDetailsEntity.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositGeneralDetailsEntity, C13001_DepositGeneralDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var lstModels = iMapper.Map<List<C13001_DepositGeneralDetailsEntity>, List<C13001_DepositGeneralDetails>>(lstDepositGeneralDetailsEntity);

                // The whole list is staged at once and committed by one Save.
                _unitOfWork.C13001_DepositGeneralDetailsRepository.InsertMultiple(lstModels);

                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteDepositGeneralDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is refused. Every row with the given TransId is deleted
            // together.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_DepositGeneralDetailsRepository.GetMany(p => p.TransId == TransId);
                // A non-null result suffices, so true comes back even when nothing matched.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_DepositGeneralDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_DepositGeneralDetailsEntity> GetAllDepositGeneralDetails()
        {
            // Returns null, not an empty sequence, when the table has no rows.
            var C13001_DepositGeneralDetails = _unitOfWork.C13001_DepositGeneralDetailsRepository.GetAll().ToList();
            if (C13001_DepositGeneralDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositGeneralDetails, C13001_DepositGeneralDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_DepositGeneralDetails>, List<C13001_DepositGeneralDetailsEntity>>(C13001_DepositGeneralDetails);
                return lstEntities;
            }
            return null;
        }

        public IEnumerable<C13001_DepositGeneralDetailsEntity> GetDepositGeneralDetails(string TransId)
        {
            // ToList loads the matches once, so Any and the mapper see the same rows. The method
            // returns null when no row has the TransId.
            var C13001_DepositGeneralDetails = _unitOfWork.C13001_DepositGeneralDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (C13001_DepositGeneralDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_DepositGeneralDetails, C13001_DepositGeneralDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_DepositGeneralDetails>, List<C13001_DepositGeneralDetailsEntity>>(C13001_DepositGeneralDetails.ToList());
                return lstEntities;
            }
            return null;
        }
    }
}
