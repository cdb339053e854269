/*
 * Keeps per-report column ordering rows, each made of a ReportName, a ReportType, a ColumnName and
 * an Order. All access goes through the repository of the unit of work taken in the constructor.
 * New rows are inserted one at a time. Removal deletes every row for a given pair of report type
 * and report name. The full set is read back as entities through an AutoMapper configuration built
 * at call time.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class ReportColumnsRearrangeDetailServices : IReportColumnsRearrangeDetailServices
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ._unitOfWork in the constructor and used for all repository calls
        /// and saves here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public ReportColumnsRearrangeDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Inserts one column-order row and saves it immediately. It returns the ReportName that
        /// was passed in.
        /// </summary>
        public string CreateReportColumnsRearrangeDetails(ReportColumnsRearrangeDetailEntity ReportColumnsRearrangeDetailsEntity)
        {
            DataModel.ReportColumnsRearrangeDetail ReportColumnsRearrangeDetail = new DataModel.ReportColumnsRearrangeDetail
            {
                ReportName = ReportColumnsRearrangeDetailsEntity.ReportName,
                ReportType = ReportColumnsRearrangeDetailsEntity.ReportType,
                ColumnName = ReportColumnsRearrangeDetailsEntity.ColumnName,
                Order = ReportColumnsRearrangeDetailsEntity.Order
            };
            _unitOfWork.ReportColumnsRearrangeDetailRepository.Insert(ReportColumnsRearrangeDetail);
            _unitOfWork.Save();
            return ReportColumnsRearrangeDetail.ReportName;
        }
        public bool DeleteReportColumnsRearrangeDetailsByReportTypeAndReportName(string ReportType, string ReportName)
        {
            bool status = false;
            // Both arguments must be non-empty, or nothing is deleted and false is returned. A row
            // is removed only when its ReportType and its ReportName both match.
            if (ReportType != string.Empty && ReportName != string.Empty)
            {
                IEnumerable<DataModel.ReportColumnsRearrangeDetail> ReportColumnsRearrangeDetails = _unitOfWork.ReportColumnsRearrangeDetailRepository.GetMany(p => p.ReportType == ReportType && p.ReportName == ReportName);
                // True is returned whenever GetMany yields a non-null sequence, even one with no
                // rows.
                if (ReportColumnsRearrangeDetails != null)
                {
                    _unitOfWork.ReportColumnsRearrangeDetailRepository.Deletemuliple(ReportColumnsRearrangeDetails);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }

        /// <summary>
        /// Maps all stored rows to entities by matching property names. It returns null when there
        /// are none.
        /// </summary>
        public IEnumerable<ReportColumnsRearrangeDetailEntity> GetAllReportColumnsArangeDetails()
        {
            List<DataModel.ReportColumnsRearrangeDetail> ReportColumnsRearrangeDetails = _unitOfWork.ReportColumnsRearrangeDetailRepository.GetAll().ToList();
            if (ReportColumnsRearrangeDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ReportColumnsRearrangeDetail, ReportColumnsRearrangeDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<ReportColumnsRearrangeDetailEntity> lstEntities = iMapper.Map<List<DataModel.ReportColumnsRearrangeDetail>, List<ReportColumnsRearrangeDetailEntity>>(ReportColumnsRearrangeDetails);
                return lstEntities;
            }
            return null;
        }
    }
}
