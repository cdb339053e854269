/*
 * Stores and reads per-master registration numbers such as TAN, PAN, GST, Aadhar and the license
 * fields, using the shared unit of work. Entity and DataModel types are converted by hand for a
 * single insert and through a per-call AutoMapper configuration everywhere else. Deletion works
 * either by MasterName alone or by MasterName and MasterType pairs taken from a list. Each write
 * saves immediately after its repository call, and both reads return null when no rows match.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Linq;
using System.Collections.Generic;

namespace Services
{
    public class C10001_AccountRegInfoDetailsService : IAccountRegInfoDetailsService
    {
        /// <summary>
        /// Comes from the static UnitOfWorkOBJ holder, so all instances share one unit of work
        /// instead of each owning its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AccountRegInfoDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAccountRegInfoDetails(C10001_AccountRegInfoDetailsEntity AccountRegInfoDetailsEntity)
        {
            // Every field is listed by hand. A property added to both types but not listed here
            // stays unset on single inserts, while the list overload would copy it by name.
            var commonParam = new DataModel.C10001_AccountRegInfoDetails
            {
                MasterName = AccountRegInfoDetailsEntity.MasterName,
                MasterType = AccountRegInfoDetailsEntity.MasterType,
                TANNo = AccountRegInfoDetailsEntity.TANNo,
                PANNo = AccountRegInfoDetailsEntity.PANNo,
                GSTNo = AccountRegInfoDetailsEntity.GSTNo,
                GSTStateCode = AccountRegInfoDetailsEntity.GSTStateCode,
                Other1 = AccountRegInfoDetailsEntity.Other1,
                Other2 = AccountRegInfoDetailsEntity.Other2,
                Other3 = AccountRegInfoDetailsEntity.Other3,
                Other4 = AccountRegInfoDetailsEntity.Other4,
                Other5 = AccountRegInfoDetailsEntity.Other5,
                AadharNo = AccountRegInfoDetailsEntity.AadharNo,
                TradeLicenseNo = AccountRegInfoDetailsEntity.TradeLicenseNo, 
                MunicipalLicenseNo = AccountRegInfoDetailsEntity.MunicipalLicenseNo,
                CROLicenseNo = AccountRegInfoDetailsEntity.CROLicenseNo,
                ExplosiveLicenseNo = AccountRegInfoDetailsEntity.ExplosiveLicenseNo
            };
            _unitOfWork.C10001_AccountRegInfoDetailsRepository.Insert(commonParam);
            _unitOfWork.Save();
            // Returns the input's MasterName, not a value produced by the insert.
            return commonParam.MasterName;
        }

        public bool CreateAccountRegInfoDetails(List<C10001_AccountRegInfoDetailsEntity> lstAccountRegInfoDetailsEntity)
        {
            // Unlike the list insert in the limit-details service, this overload returns false for
            // an empty list and true only after InsertMultiple and Save have both run.
            bool isSuccess = false;

            var docEntity = lstAccountRegInfoDetailsEntity.ToList();
            if (docEntity.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<Entities.C10001_AccountRegInfoDetailsEntity, DataModel.C10001_AccountRegInfoDetails>();

                });
                var mapper = config.CreateMapper();
                var doc = mapper.Map<List<C10001_AccountRegInfoDetailsEntity>, List<DataModel.C10001_AccountRegInfoDetails>>(docEntity);
                // auto mapper code ends here
                _unitOfWork.C10001_AccountRegInfoDetailsRepository.InsertMultiple(doc);
                _unitOfWork.Save();
                isSuccess = true;

                return isSuccess;
            }
            return isSuccess;
        }

        public bool DeleteAccountRegInfoDetails(string MasterName)
        {
            var isDeleted = false;
            // A null MasterName is not equal to string.Empty, so it passes this check and is used
            // in the query; only an empty string returns false straight away.
            if (MasterName != string.Empty)
            {
                var data = _unitOfWork.C10001_AccountRegInfoDetailsRepository.GetMany(p => p.MasterName == MasterName);
                // The flag becomes true whenever GetMany returns a non-null result, so if GetMany
                // yields an empty sequence because nothing matches the name, the method still
                // returns true.
                if (data != null)
                {
                    _unitOfWork.C10001_AccountRegInfoDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// This overload deletes the stored rows whose MasterName and MasterType match a listed
        /// row, and returns true even for an empty list.
        /// </summary>
        public bool DeleteAccountRegInfoDetails(List<C10001_AccountRegInfoDetailsEntity> lstAccountRegInfoDetailsEntity)
        {
            var docEntity = lstAccountRegInfoDetailsEntity.ToList();
            if (docEntity.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<Entities.C10001_AccountRegInfoDetailsEntity, DataModel.C10001_AccountRegInfoDetails>();

                });
                var mapper = config.CreateMapper();
                var doc = mapper.Map<List<C10001_AccountRegInfoDetailsEntity>, List<DataModel.C10001_AccountRegInfoDetails>>(docEntity);
                // auto mapper code ends here
                _unitOfWork.C10001_AccountRegInfoDetailsRepository.Deletemuliple(_unitOfWork.C10001_AccountRegInfoDetailsRepository.GetMany(p => doc.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType)));
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<C10001_AccountRegInfoDetailsEntity> GetAllAccountRegInfoDetails()
        {
            // Every stored row is loaded before mapping, and an empty table leads to the null
            // return below.
            var data = _unitOfWork.C10001_AccountRegInfoDetailsRepository.GetAll().ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers entity-to-model, but only the model-to-entity
                    // direction is used here.
                    cfg.CreateMap<DataModel.C10001_AccountRegInfoDetails, C10001_AccountRegInfoDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AccountRegInfoDetails>, List<C10001_AccountRegInfoDetailsEntity>>(data);
                return trans;

                // auto mapper code ends here
            }
            // Callers get null rather than an empty collection when the table has no rows.
            return null;
        }

        public IEnumerable<C10001_AccountRegInfoDetailsEntity> GetAccountRegInfoDetails(string MasterName)
        {
            // The filtered rows are materialised once so that Any and Map work on the same set; a
            // name with no rows returns null.
            var data = _unitOfWork.C10001_AccountRegInfoDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();
            if (data.Any())
            {
                // auto mapper code starts here
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AccountRegInfoDetails, C10001_AccountRegInfoDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                var trans = mapper.Map<List<DataModel.C10001_AccountRegInfoDetails>, List<C10001_AccountRegInfoDetailsEntity>>(data.ToList());
                return trans;

                // auto mapper code ends here
            }
            return null;
        }
    }
}
