/*
 * Keeps report print option rows through the shared unit of work's
 * ReportPrintOptionDetailRepository. One method inserts a row built from an entity, and two delete
 * matching rows. Four methods read rows and map them to entities with AutoMapper, and one copies
 * an entity onto an existing row. Every write calls Save right away, so each call commits its own
 * change. Read methods return null rather than an empty list when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class ReportPrintOptionDetailServices : IReportPrintOptionDetailServices
    {
        private readonly UnitOfWork _unitOfWork;

        public ReportPrintOptionDetailServices()
        {
            // Uses the same static UnitOfWorkOBJ._unitOfWork instance as the other services, so
            // their pending changes and saves share one context.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateReportPrintOptionDetails(ReportPrintOptionDetailEntity componentHideStatusDetailEntity)
        {
            // Only the six properties listed are copied from the entity, so any other member of
            // the new row keeps its default value.
            var dataModelObj1 = new ReportPrintOptionDetail()

            {
                ComponentId = componentHideStatusDetailEntity.ComponentId,
                UserId = componentHideStatusDetailEntity.UserId,  
                ReportType = componentHideStatusDetailEntity.ReportType,
                ReportName = componentHideStatusDetailEntity.ReportName,
                HideStatus = componentHideStatusDetailEntity.HideStatus,
                CompanyId = componentHideStatusDetailEntity.CompanyId,
                    


            };
            _unitOfWork.ReportPrintOptionDetailRepository.Insert(dataModelObj1);
            _unitOfWork.Save();
            // Returns the CompanyId taken from the entity, read back from the inserted object
            // after Save.
            return dataModelObj1.CompanyId;
        }
        /// <summary>
        /// Despite the parameter name, Id is compared with ReportType, so every row with that
        /// report type is removed by one Deletemuliple call and committed by one Save. An empty Id
        /// returns false without touching the repository.
        /// </summary>
        public bool DeleteReportPrintOptionDetails(string Id)
        {
            var _IEReportPrintOptionDetailEntity = false;
            if (Id != String.Empty)
            {
                var dataModelObj = _unitOfWork.ReportPrintOptionDetailRepository.GetMany(p => p.ReportType == Id);

                if (dataModelObj != null)
                {
                    _unitOfWork.ReportPrintOptionDetailRepository.Deletemuliple(dataModelObj);
                    _unitOfWork.Save();
                    _IEReportPrintOptionDetailEntity = true;
                }
            }

            return _IEReportPrintOptionDetailEntity;
        }

        /// <summary>
        /// Both arguments must be non-empty. Otherwise the method returns false and deletes
        /// nothing.
        /// </summary>
        public bool DeleteReportPrintOptionDetailsByTypeAndName(string ReportType, string ReportName)
        {
            var _IEReportPrintOptionDetailEntity = false;
            if (ReportType != String.Empty && ReportName != String.Empty)
            {
                var dataModelObj = _unitOfWork.ReportPrintOptionDetailRepository.GetMany(p => p.ReportType == ReportType && p.ReportName == ReportName);

                if (dataModelObj != null)
                {
                    // ToList copies the matches first, so deleting rows does not change the
                    // sequence being looped over. Each row is saved on its own, so rows deleted
                    // before a failure stay deleted.
                    foreach (var _RPODE in dataModelObj.ToList())
                    {
                        _unitOfWork.ReportPrintOptionDetailRepository.Delete(_RPODE);
                        _unitOfWork.Save();                        
                    }
                    // True is returned whenever GetMany gave a non-null result, even if that
                    // result matched no rows.
                    _IEReportPrintOptionDetailEntity = true;
                }
            }

            return _IEReportPrintOptionDetailEntity;
        }

        public IEnumerable<ReportPrintOptionDetailEntity> GetAllReportPrintOptionDetails()
        {
            var sourcelist = _unitOfWork.ReportPrintOptionDetailRepository.GetAll().ToList();
            if (sourcelist.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ReportPrintOptionDetail, Entities.ReportPrintOptionDetailEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.ReportPrintOptionDetail>, List<Entities.ReportPrintOptionDetailEntity>>(sourcelist);
            }
            return null;
        }

        public IEnumerable<ReportPrintOptionDetailEntity> GetReportPrintOptionDetails(string TransactionType, string UserId)
        {
            // GetAll().ToList() loads every row into memory before filtering on report type and
            // user. The deferred Where is then enumerated once by Any and again by ToList.
            var sourcelist = _unitOfWork.ReportPrintOptionDetailRepository.GetAll().ToList().Where(p => p.ReportType == TransactionType && p.UserId == UserId);
            if (sourcelist.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<ReportPrintOptionDetail, Entities.ReportPrintOptionDetailEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<ReportPrintOptionDetail>, List<Entities.ReportPrintOptionDetailEntity>>(sourcelist.ToList());
            }
            return null;
        }

        public IEnumerable<ReportPrintOptionDetailEntity> GetReportPrintOptionDetailsByTypeAndName(string ReportType, string ReportName, string UserId)
        {
            // Filters the in-memory list on report type, report name and user together. A row must
            // match all three to be returned.
            var sourcelist = _unitOfWork.ReportPrintOptionDetailRepository.GetAll().ToList().Where(p => p.ReportType == ReportType && p.ReportName == ReportName && p.UserId == UserId);
            if (sourcelist.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<ReportPrintOptionDetail, Entities.ReportPrintOptionDetailEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<ReportPrintOptionDetail>, List<Entities.ReportPrintOptionDetailEntity>>(sourcelist.ToList());
            }
            return null;
        }

        public ReportPrintOptionDetailEntity GetReportPrintOptionDetailsById(string Id)
        {
            // GetByID looks the row up by its key, and a missing row returns null.
            var objDetails = _unitOfWork.ReportPrintOptionDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ReportPrintOptionDetail, ReportPrintOptionDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ReportPrintOptionDetail, ReportPrintOptionDetailEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// GetByID is given CompanyId as the key. Every entity member with a matching name is
        /// copied onto that row before Update and Save. The method returns false when the entity is
        /// null or no row is found.
        /// </summary>
        public bool UpdateReportPrintOptionDetails(string CompanyId, ReportPrintOptionDetailEntity componentHideStatusDetailEntity)
        {
            bool result = false;
            if (componentHideStatusDetailEntity != null)
            {
                var objDetails = _unitOfWork.ReportPrintOptionDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<ReportPrintOptionDetailEntity, DataModel.ReportPrintOptionDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(componentHideStatusDetailEntity, objDetails);
                    _unitOfWork.ReportPrintOptionDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
