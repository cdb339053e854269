/*
 * Stores and reads pairs of AccountType and Schedule through the shared unit of work. Single
 * inserts copy both fields by hand, and list inserts and reads use a per-call AutoMapper
 * configuration. Deletion can clear the whole set or only the rows whose AccountType is in a given
 * list. Writes save at once, and GetAccountTypeScheduleDetails simply returns what
 * GetAllAccountTypeScheduleDetails returns.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Services
{
    public class C10001_AccountTypeScheduleDetailsServices : IC10001_AccountTypeScheduleDetailsServices
    {
        /// <summary>
        /// Obtained from the static UnitOfWorkOBJ holder, so this service shares its unit of work
        /// with the other services.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AccountTypeScheduleDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAccountTypeScheduleDetails(C10001_AccountTypeScheduleDetailsEntity AccountTypeScheduleDetailsEntity)
        {
            var commonParam = new DataModel.C10001_AccountTypeScheduleDetails
            {
                AccountType = AccountTypeScheduleDetailsEntity.AccountType,
                Schedule=AccountTypeScheduleDetailsEntity.Schedule
            };
            _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.Insert(commonParam);
            _unitOfWork.Save();
            // Returns the inserted model's ToString result, so the value depends on how the
            // DataModel type defines ToString, not directly on AccountType or Schedule.
            return commonParam.ToString();
        }

        public bool CreateAccountTypeScheduleDetails(List<C10001_AccountTypeScheduleDetailsEntity> lstAccountTypeScheduleDetailsEntity)
        {
            var docEntity = lstAccountTypeScheduleDetailsEntity.ToList();
            if (docEntity.Any())
            {
// auto mapper code starts here
var config = new MapperConfiguration(cfg =>
{
    cfg.CreateMap<Entities.C10001_AccountTypeScheduleDetailsEntity, DataModel.C10001_AccountTypeScheduleDetails>();

});
var mapper = config.CreateMapper();
var doc = mapper.Map<List<C10001_AccountTypeScheduleDetailsEntity>, List<DataModel.C10001_AccountTypeScheduleDetails>>(docEntity);
// auto mapper code ends here
_unitOfWork.C10001_AccountTypeScheduleDetailsRepository.InsertMultiple(doc);
_unitOfWork.Save();
            }
// An empty list is not written, yet the method still reports true.
return true;
        }

        public bool DeleteAccountTypeScheduleDetails()
        {
            var isDeleted = false;
            // Clears every stored row. The method reports true whenever GetAll returns non-null,
            // including an already empty table if GetAll yields an empty sequence.
            var data = _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.GetAll();
            if (data != null)
            {
                _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.Deletemuliple(data);
                _unitOfWork.Save();
                isDeleted = true;
            }
            return isDeleted;
        }

        public bool DeleteAccountTypeScheduleDetails(List<string> lstAccTypes)
        {
            bool isSuccess = false;

            // Rows match when their AccountType appears in lstAccTypes; for example, ["Debtors"]
            // removes only the Debtors rows.
            var data = _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.GetMany(p => lstAccTypes.Contains(p.AccountType));
            // The Count check makes an empty match return false without calling Save.
            if (data != null && data.Count() > 0)
            {
                 _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.Deletemuliple(data);
                _unitOfWork.Save();
                isSuccess = true;
            }
            return isSuccess;
        }

        public IEnumerable<C10001_AccountTypeScheduleDetailsEntity> GetAllAccountTypeScheduleDetails()
        {
            var data = _unitOfWork.C10001_AccountTypeScheduleDetailsRepository.GetAll().ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AccountTypeScheduleDetails, C10001_AccountTypeScheduleDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AccountTypeScheduleDetails>, List<C10001_AccountTypeScheduleDetailsEntity>>(data);
                return trans;

                // auto mapper code ends here
            }
            return null;
        }

        public IEnumerable<C10001_AccountTypeScheduleDetailsEntity> GetAccountTypeScheduleDetails()
        {
            // Only delegates, so it has the same null-on-empty result as the full read.
            return GetAllAccountTypeScheduleDetails();
        }
    }
}
