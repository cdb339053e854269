/*
 * Writes, deletes and reads SMS status rows that record company, account, phone, message,
 * customer, date, time and VNO for a message. Each service instance takes its unit of work from
 * UnitOfWorkOBJ at construction. The insert and the delete save right after the repository call,
 * and the single-row read maps the stored row to an entity through a per-call AutoMapper
 * configuration.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;

namespace Services
{
   public class C10001_SMSStatusTableServiceDetails: IC10001_SMSStatusTableServiceDetails
    {

        private readonly UnitOfWork _unitOfWork;
        public C10001_SMSStatusTableServiceDetails()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies nine fields by hand, inserts and saves; it returns the CompanyName of the stored
        /// row, not a key.
        /// </summary>
        public string CreateSMSStatusTableDetails(C10001_SMSStatusTableEntity ReportTypeDetailsEntity)
        {
            DataModel.C10001_SMSStatusTable smsStatus = new DataModel.C10001_SMSStatusTable()
            {
               CompanyName = ReportTypeDetailsEntity.CompanyName,
               AccountNo= ReportTypeDetailsEntity.AccountNo,
               PhoneNo= ReportTypeDetailsEntity.PhoneNo,
               Message= ReportTypeDetailsEntity.Message,
               AccountType = ReportTypeDetailsEntity.AccountType,
               CustomerName= ReportTypeDetailsEntity.CustomerName,
               Date= ReportTypeDetailsEntity.Date,
               Time= ReportTypeDetailsEntity.Time,
               VNO= ReportTypeDetailsEntity.VNO
            };
            _unitOfWork.C10001_SMSStatusTableRepository.Insert(smsStatus);
            _unitOfWork.Save();
            return smsStatus.CompanyName;
        }

        /// <summary>
        /// The Id argument is matched against CustomerName, so every row with that customer name is
        /// removed; an empty Id skips the query and returns false.
        /// </summary>
        public bool DeleteSMSStatusTableDetails(string Id)
        {
            bool isDeleted = false;
            if (Id != string.Empty)
            {
                var smsStatus = _unitOfWork.C10001_SMSStatusTableRepository.GetMany(p => p.CustomerName == Id);
                if (smsStatus != null)
                {
                    _unitOfWork.C10001_SMSStatusTableRepository.Deletemuliple(smsStatus);
                    _unitOfWork.Save();
                    isDeleted = true;
                }

            }

            return isDeleted;
        }

        public IEnumerable<C10001_SMSStatusTableEntity> GetSMSStatusTableDetails(string Id, string UserId)
        {

            return null;
            
        }

        public C10001_SMSStatusTableEntity GetSMSStatusTableDetailsById(string Id)
        {
            // GetByID looks up by primary key; a null result makes the method return null instead
            // of an entity.
            var objDetails = _unitOfWork.C10001_SMSStatusTableRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_SMSStatusTable, C10001_SMSStatusTableEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_SMSStatusTable, C10001_SMSStatusTableEntity>(objDetails);
            }
            return null;
        }
    }
}
