/*
 * Saves, deletes and reads formula-column rows for reports, converting between the Entities type
 * that callers pass and the DataModel type that the repository stores. Each write goes through the
 * repository on the shared unit of work and is followed at once by Save, so a method that writes
 * has committed its change before it returns. The list and read paths build a new AutoMapper
 * mapper on each call, which copies properties by matching names, while the single-row create
 * copies fields by hand. Reads give back null rather than an empty list when nothing matches.
 */
using System.Collections.Generic;
using AutoMapper;
using DataModel;
using System.Linq;
using Entities;
using DataModel.UnitOfWork;

namespace Services
{
    public class C10001_ReportAddFormulaColumnDetailsServices : IReportAddFormulaColumnDetailsServices
    {
        #region Private Fileds

        /// <summary>
        /// Taken from the static UnitOfWorkOBJ in the constructor rather than passed in, so every
        /// instance built this way works on whatever unit of work that field holds at construction.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        #endregion


        public C10001_ReportAddFormulaColumnDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        #region Public Methods

        /// <summary>
        /// Copies the report name, type, column name, fields A to E and formula one by one, then
        /// inserts the row and saves it; the value returned is the ReportName that was passed in.
        /// </summary>
        public string CreateReportAddFormulaColumnDetails(Entities.C10001_ReportAddFormulaColumnDetailsEntity ReportColumnsRearrangeDetailsEntity)
        {
            var ReportColumnsRearrangeDetails = new C10001_ReportAddFormulaColumnDetails()
            {
                ReportName = ReportColumnsRearrangeDetailsEntity.ReportName,
                ReportType = ReportColumnsRearrangeDetailsEntity.ReportType,
                ColumnName = ReportColumnsRearrangeDetailsEntity.ColumnName,
                A = ReportColumnsRearrangeDetailsEntity.A,
                B = ReportColumnsRearrangeDetailsEntity.B,
                C = ReportColumnsRearrangeDetailsEntity.C,
                D = ReportColumnsRearrangeDetailsEntity.D,
                E = ReportColumnsRearrangeDetailsEntity.E,
                Formula = ReportColumnsRearrangeDetailsEntity.Formula,
            };

            _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.Insert(ReportColumnsRearrangeDetails);
            _unitOfWork.Save();

            return ReportColumnsRearrangeDetails.ReportName;
        }

        /// <summary>
        /// Returns true in every case; an empty list skips mapping, insert and Save, so nothing is
        /// written.
        /// </summary>
        public bool CreateReportAddFormulaColumnDetails(List<Entities.C10001_ReportAddFormulaColumnDetailsEntity> lstReportColumnsRearrangeDetailsEntity)
        {
            var lstReportColumnsRearrangeDetailsEntitys = lstReportColumnsRearrangeDetailsEntity.ToList();
            if (lstReportColumnsRearrangeDetailsEntitys.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<Entities.C10001_ReportAddFormulaColumnDetailsEntity, C10001_ReportAddFormulaColumnDetails>();
                }).CreateMapper();

                // AutoMapper pairs properties by name, so an Entities property with no same-named
                // DataModel property is not carried across.
                var lstC10001_ReportColumnsRearrangeDetails = mapper.Map<List<Entities.C10001_ReportAddFormulaColumnDetailsEntity>, List<C10001_ReportAddFormulaColumnDetails>>(lstReportColumnsRearrangeDetailsEntitys);
                _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.InsertMultiple(lstC10001_ReportColumnsRearrangeDetails);
                _unitOfWork.Save();
            }

            return true;
        }

       
        /// <summary>
        /// Removes the rows matching report type, report name and column name all at once; false
        /// comes back with nothing deleted when either the type or the name is the empty string.
        /// ColumnName is not checked, so an empty column name only matches rows whose column name
        /// is empty.
        /// </summary>
        public bool DeleteReportAddFormulaColumnDetailsByReportTypeAndReportName(string ReportType, string ReportName,string ColumnName)
        {
            bool result = false;

            if (ReportType != string.Empty && ReportName != string.Empty)
            {
                var lstColumnRearrangeDetails = _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.GetMany(p => p.ReportType == ReportType && p.ReportName == ReportName && p.ColumnName == ColumnName);
                if (lstColumnRearrangeDetails != null)
                {
                    _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.Deletemuliple(lstColumnRearrangeDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Returns every stored row mapped to the Entities type, or null when the table has no
        /// rows, so callers must check for null before enumerating.
        /// </summary>
        public IEnumerable<Entities.C10001_ReportAddFormulaColumnDetailsEntity> GetAllReportAddFormulaColumnDetails()
        {
            var lstColumnRearrangeDetails = _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.GetAll().ToList();
            if (lstColumnRearrangeDetails.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C10001_ReportAddFormulaColumnDetails, Entities.C10001_ReportAddFormulaColumnDetailsEntity>()
                        .ReverseMap();
                }).CreateMapper();

                return mapper.Map<List<C10001_ReportAddFormulaColumnDetails>, List<Entities.C10001_ReportAddFormulaColumnDetailsEntity>>(lstColumnRearrangeDetails);

            }
            return null;
        }

        /// <summary>
        /// Both arguments must match exactly: a row with the right name but another type is left
        /// out, and no match at all gives null, as in GetAllReportAddFormulaColumnDetails.
        /// </summary>
        public IEnumerable<Entities.C10001_ReportAddFormulaColumnDetailsEntity> GetReportAddFormulaColumnDetails(string ReportType, string ReportName)
        {
            var lstColumnRearrangeDetails = _unitOfWork.C10001_ReportAddFormulaColumnDetailsRepository.GetMany(p => p.ReportName == ReportName && p.ReportType == ReportType).ToList();
            if (lstColumnRearrangeDetails.Any())
            {
                var mapper = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C10001_ReportAddFormulaColumnDetails, Entities.C10001_ReportAddFormulaColumnDetailsEntity>()
                        .ReverseMap();
                }).CreateMapper();

                return mapper.Map<List<C10001_ReportAddFormulaColumnDetails>, List<Entities.C10001_ReportAddFormulaColumnDetailsEntity>>(lstColumnRearrangeDetails);
            }
            return null;
        }
        #endregion
    }
}
