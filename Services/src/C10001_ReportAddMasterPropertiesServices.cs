/*
 * Stores and reads report master-property rows, each tying a report name and type to a column,
 * master name, property name, master flag and master column type. Every method works through the
 * unit of work taken from UnitOfWorkOBJ at construction. Inserts and deletes call Save right after
 * the repository change. Reads copy data-model rows into entity objects, by hand for the single
 * insert and through a per-call AutoMapper configuration elsewhere. The read methods return null,
 * not an empty sequence, when no row matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Services
{
   public class C10001_ReportAddMasterPropertiesServices : IReportAddMasterPropertiesServices
    {
        /// <summary>
        /// Set once in the constructor from the static UnitOfWorkOBJ._unitOfWork, so instances
        /// created while that field holds one object share its change tracking and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_ReportAddMasterPropertiesServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the seven fields by hand into a new data-model row, inserts it and saves at once;
        /// the returned value is the row's ReportName read after Save, not a generated key.
        /// </summary>
        public string CreateReportAddMasterPropertiesDetails(C10001_ReportAddMasterPropertiesEntitty ReportColumnsRearrangeDetailsEntity)
        {
            DataModel.C10001_ReportAddMasterProperties C10001_ReportAddMasterPropertiesRepository = new DataModel.C10001_ReportAddMasterProperties()
            {
                ReportName = ReportColumnsRearrangeDetailsEntity.ReportName,
                ReportType  = ReportColumnsRearrangeDetailsEntity.ReportType,
                ColumnName  = ReportColumnsRearrangeDetailsEntity.ColumnName,
                MasterName   = ReportColumnsRearrangeDetailsEntity.MasterName,
                PropertyName  = ReportColumnsRearrangeDetailsEntity.PropertyName,
                IsMaster  = ReportColumnsRearrangeDetailsEntity.IsMaster,
                MasterColumnType = ReportColumnsRearrangeDetailsEntity.MasterColumnType
            };
            _unitOfWork.C10001_ReportAddMasterPropertiesRepository.Insert(C10001_ReportAddMasterPropertiesRepository);
            _unitOfWork.Save();
            return C10001_ReportAddMasterPropertiesRepository.ReportName;
        }

        /// <summary>
        /// Bulk insert: ToList on a null argument throws ArgumentNullException, and an empty list
        /// skips mapping and saving. The method returns true in both the empty and the saved case,
        /// so the result does not show whether anything was written.
        /// </summary>
        public bool CreateReportAddMasterPropertiesDetails(List<C10001_ReportAddMasterPropertiesEntitty> lstReportColumnsRearrangeDetailsEntity)
        {
            List<C10001_ReportAddMasterPropertiesEntitty> ColumnsRearrangeDetailsEntityList = lstReportColumnsRearrangeDetailsEntity.ToList();
            if (ColumnsRearrangeDetailsEntityList.Any() == true)
            {
                // The mapping is built on each call and pairs members by matching names, so a
                // property added to the entity but not to the data model, or the reverse, is not
                // carried over.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_ReportAddMasterPropertiesEntitty, DataModel.C10001_ReportAddMasterProperties>();
                });
                IMapper mapper = config.CreateMapper();
              List<DataModel.C10001_ReportAddMasterProperties> ReportColumnsRearrangeDetailsRepository = mapper.Map<List<C10001_ReportAddMasterPropertiesEntitty>, List<DataModel.C10001_ReportAddMasterProperties>>(ColumnsRearrangeDetailsEntityList);
                _unitOfWork.C10001_ReportAddMasterPropertiesRepository.InsertMultiple(ReportColumnsRearrangeDetailsRepository);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes the rows matching all three keys. Only ReportType and ReportName are tested
        /// against the empty string, and ColumnName goes into the filter as given. isDeleted
        /// becomes true whenever GetMany returns a non-null set, whatever its size, and stays false
        /// when either tested key is empty.
        /// </summary>
        public bool DeleteReportAddMasterPropertiesDetailsByReportTypeAndReportName(string ReportName,string ReportType, string ColumnName)
        {
            bool isDeleted = false;
            if (ReportType != string.Empty && ReportName != string.Empty)
            {
                var ReportColumnsRearrangeDetailsRepository = _unitOfWork.C10001_ReportAddMasterPropertiesRepository.GetMany(p => p.ReportType == ReportType && p.ReportName == ReportName && p.ColumnName==ColumnName);
                if (ReportColumnsRearrangeDetailsRepository != null)
                {
                    _unitOfWork.C10001_ReportAddMasterPropertiesRepository.Deletemuliple(ReportColumnsRearrangeDetailsRepository);
                    _unitOfWork.Save();
                    isDeleted = true;
                }

            }

            return isDeleted;
        }

        public IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetAllReportAddMasterPropertiesDetails()
        {
            // ToList yields a list, never null, so the count test decides between a mapped list
            // and null; e.g. a table with no rows returns null, and one with 3 rows returns 3
            // mapped entities.
            List<DataModel.C10001_ReportAddMasterProperties> ReportColumnsRearrangeDetailsRepositoryList = _unitOfWork.C10001_ReportAddMasterPropertiesRepository.GetAll().ToList();
            if (ReportColumnsRearrangeDetailsRepositoryList != null && ReportColumnsRearrangeDetailsRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
               {
                   // ReverseMap also registers the entity-to-data-model direction; the call below
                   // uses the data-model-to-entity direction.
                   cfg.CreateMap<DataModel.C10001_ReportAddMasterProperties, C10001_ReportAddMasterPropertiesEntitty>().ReverseMap();
               });

                IMapper mapper = config.CreateMapper();
                var ReportColumnsRearrangeDetailsEntity = mapper.Map<List<DataModel.C10001_ReportAddMasterProperties>, List<C10001_ReportAddMasterPropertiesEntitty>>(ReportColumnsRearrangeDetailsRepositoryList);
                return ReportColumnsRearrangeDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Same read-and-map path as GetAllReportAddMasterPropertiesDetails, narrowed to one report
        /// name and type.
        /// </summary>
        public IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetReportAddMasterPropertiesDetails(string ReportName, string ReportType)
        {
            List<DataModel.C10001_ReportAddMasterProperties> ReportColumnsRearrangeDetailsRepositoryList = _unitOfWork.C10001_ReportAddMasterPropertiesRepository.GetMany(p => p.ReportName== ReportName && p.ReportType==ReportType).ToList();
            if (ReportColumnsRearrangeDetailsRepositoryList != null && ReportColumnsRearrangeDetailsRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_ReportAddMasterProperties, C10001_ReportAddMasterPropertiesEntitty>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var ReportColumnsRearrangeDetailsEntity = mapper.Map<List<DataModel.C10001_ReportAddMasterProperties>, List<C10001_ReportAddMasterPropertiesEntitty>>(ReportColumnsRearrangeDetailsRepositoryList);
                return ReportColumnsRearrangeDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Adds ColumnName to the filter, so it returns the rows of one column of one report; no
        /// match gives null.
        /// </summary>
        public IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetReportAddMasterPropertiesDetails(string ReportName, string ReportType, string ColumnName)
        {
            List<DataModel.C10001_ReportAddMasterProperties> ReportColumnsRearrangeDetailsRepositoryList = _unitOfWork.C10001_ReportAddMasterPropertiesRepository.GetMany(p => p.ReportName == ReportName && p.ReportType == ReportType && p.ColumnName==ColumnName).ToList();
            if (ReportColumnsRearrangeDetailsRepositoryList != null && ReportColumnsRearrangeDetailsRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_ReportAddMasterProperties, C10001_ReportAddMasterPropertiesEntitty>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var ReportColumnsRearrangeDetailsEntity = mapper.Map<List<DataModel.C10001_ReportAddMasterProperties>, List<C10001_ReportAddMasterPropertiesEntitty>>(ReportColumnsRearrangeDetailsRepositoryList);
                return ReportColumnsRearrangeDetailsEntity;
            }
            return null;
        }
    }
}
