/*
 * Saves and reads report type rows holding report name, report type, user id and password. Create
 * inserts a row and saves, and delete removes all rows of one report type. Reads either filter by
 * report name and user id or fetch one row by key. Both reads map to entities with AutoMapper and
 * return null when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class ReportTypeDetailsServices : IReportTypeDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public ReportTypeDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateReportTypeDetails(C10001_ReportTypeDetailsEntity ReportTypeDetailsEntity)
        {
            // Copies the four fields as given, and ReportName is returned after Save.
            var entity = new C10001_ReportTypeDetails
            {
                ReportName = ReportTypeDetailsEntity.ReportName,
                ReportType = ReportTypeDetailsEntity.ReportType,
                UserId = ReportTypeDetailsEntity.UserId,
                Password = ReportTypeDetailsEntity.Password
            };

            _unitOfWork.C10001_ReportTypeDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            return entity.ReportName;
        }

        public bool DeleteReportTypeDetails(string Id)
        {
            bool result = false;
            // Only an empty Id is turned away here, returning false without a query; a null Id
            // still goes on to GetMany.
            if(Id != string.Empty)
            {
                // Here Id is compared with ReportType, while GetReportTypeDetails compares its Id
                // with ReportName. The sequence is passed to Deletemuliple without being
                // materialized first.
                var data = _unitOfWork.C10001_ReportTypeDetailsRepository.GetMany(p => p.ReportType == Id);
                if(data != null)
                {
                    _unitOfWork.C10001_ReportTypeDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }

        public IEnumerable<C10001_ReportTypeDetailsEntity> GetReportTypeDetails(string Id, string UserId)
        {
            // Both ReportName and UserId must match, so rows for the same report saved under
            // another user id are not returned.
            var reportTypeDetailsValuesList = _unitOfWork.C10001_ReportTypeDetailsRepository.GetMany(p => p.ReportName == Id && p.UserId == UserId).ToList();

            if (reportTypeDetailsValuesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_ReportTypeDetails, C10001_ReportTypeDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_ReportTypeDetails>, List<C10001_ReportTypeDetailsEntity>>(reportTypeDetailsValuesList.ToList());
            }
            return null;
            
        }

        public C10001_ReportTypeDetailsEntity GetReportTypeDetailsById(string Id)
        {
            // Single-row lookup by key; the result is mapped as one object rather than a list.
            var objDetails = _unitOfWork.C10001_ReportTypeDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_ReportTypeDetails, C10001_ReportTypeDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_ReportTypeDetails, C10001_ReportTypeDetailsEntity>(objDetails);
            }
            return null;
        }
    }
}
