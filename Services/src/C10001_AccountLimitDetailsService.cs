/*
 * Stores and reads per-master credit limit rows through the shared unit of work, converting
 * between the Entities type and the DataModel type. A single insert copies fields by hand. List
 * inserts, list deletes and both reads build a fresh AutoMapper configuration on every call. Each
 * write method calls Save right after its repository change, so every call commits on its own. The
 * reads return null rather than an empty sequence when no rows match.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Linq;
using System.Collections.Generic;

namespace Services
{
    public class C10001_AccountLimitDetailsService : IAccountLimitDetailsService
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ holder rather than created here, so every instance
        /// of this service works against the same unit of work and its pending changes.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AccountLimitDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAccountLimitInfoDetails(C10001_AccountLimitDetailsEntity AccountLimitDetailsEntity)
        {
            var commonParam = new DataModel.C10001_AccountLimitDetails
            {
                MasterName = AccountLimitDetailsEntity.MasterName,
                MasterType = AccountLimitDetailsEntity.MasterType,
                CreditLimit = AccountLimitDetailsEntity.CreditLimit,
                CreditPeriod = AccountLimitDetailsEntity.CreditPeriod,
                Other1 = AccountLimitDetailsEntity.Other1,
                Other2 = AccountLimitDetailsEntity.Other2,
                SubLedger = AccountLimitDetailsEntity.SubLedger
            };
            _unitOfWork.C10001_AccountLimitDetailsRepository.Insert(commonParam);
            _unitOfWork.Save();
            // Returns the MasterName copied from the input, not any value generated by the insert.
            return commonParam.MasterName;
        }

        public bool CreateAccountLimitInfoDetails(List<C10001_AccountLimitDetailsEntity> lstAccountLimitDetailsEntity)
        {
            // ToList copies the incoming list so that Any and Map work on one snapshot. An empty
            // list skips the insert and Save but still returns true, so callers cannot tell an
            // empty call from a write.
            var docEntity = lstAccountLimitDetailsEntity.ToList();
            if (docEntity.Any())
            {
// auto mapper code starts here
var config = new MapperConfiguration(cfg =>
{
    // Only the entity-to-model direction is configured here; AutoMapper copies properties whose
    // names match.
    cfg.CreateMap<Entities.C10001_AccountLimitDetailsEntity, DataModel.C10001_AccountLimitDetails>();

});
var mapper = config.CreateMapper();
var doc = mapper.Map<List<C10001_AccountLimitDetailsEntity>, List<DataModel.C10001_AccountLimitDetails>>(docEntity);
// auto mapper code ends here
_unitOfWork.C10001_AccountLimitDetailsRepository.InsertMultiple(doc);
_unitOfWork.Save();
            }
return true;
        }

        /// <summary>
        /// This overload deletes the stored rows whose MasterName and MasterType match a listed
        /// row, and returns true whether or not the list is empty.
        /// </summary>
        public bool DeleteAccountLimitInfoDetails(List<C10001_AccountLimitDetailsEntity> lstAccountLimitDetailsEntity)
        {
            var docEntity = lstAccountLimitDetailsEntity.ToList();
            if (docEntity.Any())
            {
// auto mapper code starts here
var config = new MapperConfiguration(cfg =>
{
    cfg.CreateMap<Entities.C10001_AccountLimitDetailsEntity, DataModel.C10001_AccountLimitDetails>();

});
var mapper = config.CreateMapper();
var doc = mapper.Map<List<C10001_AccountLimitDetailsEntity>, List<DataModel.C10001_AccountLimitDetails>>(docEntity);
// auto mapper code ends here
_unitOfWork.C10001_AccountLimitDetailsRepository.Deletemuliple(_unitOfWork.C10001_AccountLimitDetailsRepository.GetMany(p => doc.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType)));
_unitOfWork.Save();
            }
return true;
        }

        public bool DeleteAccountLimitInfoDetails(string MasterName)
        {
            var isDeleted = false;
            // Null is not equal to string.Empty, so a null name passes this check and reaches the
            // query; only an exactly empty name skips the delete and returns false.
            if (MasterName != string.Empty)
            {
                var data = _unitOfWork.C10001_AccountLimitDetailsRepository.GetMany(p => p.MasterName == MasterName);
                // The flag is set whenever GetMany returns a non-null result, so if GetMany yields
                // an empty sequence for an unknown name, the method still returns true.
                if (data != null)
                {
                    _unitOfWork.C10001_AccountLimitDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        public IEnumerable<C10001_AccountLimitDetailsEntity> GetAccountLimitInfoDetails()
        {
            var data = _unitOfWork.C10001_AccountLimitDetailsRepository.GetAll().ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AccountLimitDetails, C10001_AccountLimitDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AccountLimitDetails>, List<C10001_AccountLimitDetailsEntity>>(data);
                return trans;

                // auto mapper code ends here
            }
            // Null, not an empty list, means no rows exist, so callers must check for null before
            // enumerating.
            return null;
        }

        public IEnumerable<C10001_AccountLimitDetailsEntity> GetAccountLimitDetails(string MasterName)
        {
            // The rows are read into a list once so that Any and Map see the same rows; no match
            // falls through to the null return.
            var data = _unitOfWork.C10001_AccountLimitDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AccountLimitDetails, C10001_AccountLimitDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AccountLimitDetails>, List<C10001_AccountLimitDetailsEntity>>(data.ToList());
                return trans;

                // auto mapper code ends here
            }
            return null;
        }
    }
}
