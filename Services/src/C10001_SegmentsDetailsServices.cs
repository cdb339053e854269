/*
 * Stores segment detail rows for a transaction, holding cost center, department, division, profit
 * center and project values, through the repository that the unit of work exposes as
 * C10001_Segments_Details_TableRepository. The entity type C10001_Segments_DetailsEntity is
 * converted to and from the data type C10001_SegmentsDetails, by hand for a single insert and with
 * AutoMapper elsewhere. Each insert, delete and update saves immediately through the shared unit
 * of work. Reads by TransId and reads of everything return null when no rows exist.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataModel;
using Entities;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C10001_SegmentsDetailsServices : ISegmentsDetailsServices
    {
        /// <summary>
        /// Set from UnitOfWorkOBJ._unitOfWork at construction and shared by every method here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_SegmentsDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateSegmentDetails(Entities.C10001_Segments_DetailsEntity segmentDetailsEntity)
        {         
        // Eight members are copied by hand: TransId, the five segment values, BodySerialNo and
        // RowId.
        var OBJSegmentDetails = new C10001_SegmentsDetails()
        {
        TransId = segmentDetailsEntity.TransId,
        CostCenter = segmentDetailsEntity.CostCenter,
        Department = segmentDetailsEntity.Department,
        Division = segmentDetailsEntity.Division,
        ProfitCenter = segmentDetailsEntity.ProfitCenter,
        Project = segmentDetailsEntity.Project,
        BodySerialNo = segmentDetailsEntity.BodySerialNo,
        RowId = segmentDetailsEntity.RowId,
        };
        _unitOfWork.C10001_Segments_Details_TableRepository.Insert(OBJSegmentDetails);
        _unitOfWork.Save();
        // Hands back the TransId taken from the input, read after Save.
        return OBJSegmentDetails.TransId;
        }
        
        public bool CreateSegmentDetails(List<Entities.C10001_Segments_DetailsEntity> lstsegmentDetailsEntity)
        {
            // ToList needs a non-null list. With zero items, the method saves nothing and still
            // reports true.
            var lst = lstsegmentDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<Entities.C10001_Segments_DetailsEntity, C10001_SegmentsDetails>(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<Entities.C10001_Segments_DetailsEntity>, List<C10001_SegmentsDetails>>(lst);

                // The batch is inserted as one group and committed by a single Save.
                _unitOfWork.C10001_Segments_Details_TableRepository.InsertMultiple(lstData);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteSegmentDetails(string Id)
        {
            bool flag = false;
            // Only an empty string is rejected before the query. All rows that share the TransId
            // are deleted together.
            if (Id != string.Empty)
            {
                var objDel = _unitOfWork.C10001_Segments_Details_TableRepository.GetMany(p => p.TransId == Id);

                // Any non-null result counts as success, even one holding no rows.
                if (objDel != null)
                {
                    _unitOfWork.C10001_Segments_Details_TableRepository.Deletemuliple(objDel);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

        public IEnumerable<Entities.C10001_Segments_DetailsEntity> GetAllSegmentDetails()
        {
            var lst = _unitOfWork.C10001_Segments_Details_TableRepository.GetAll().ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SegmentsDetails, Entities.C10001_Segments_DetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_SegmentsDetails>, List<Entities.C10001_Segments_DetailsEntity>>(lst);
                return lstData;
            }
            return null;
        }

        public IEnumerable<Entities.C10001_Segments_DetailsEntity> GetSegmentDetails(string TransId)
        {
            // GetAll is materialized before the TransId filter runs, so matching happens in memory
            // over all rows; for example, rows with TransId "T1", "T2" and "T1" and an argument of
            // "T1" yield two entities.
            var lst = _unitOfWork.C10001_Segments_Details_TableRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SegmentsDetails, Entities.C10001_Segments_DetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_SegmentsDetails>, List<Entities.C10001_Segments_DetailsEntity>>(lst.ToList());
                return lstData;
            }
            return null;
        }

        public C10001_Segments_DetailsEntity GetSegmentDetailById(string Id)
        {
            // A single lookup by key through GetByID; null is returned on a miss.
            var objDetails = _unitOfWork.C10001_Segments_Details_TableRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_SegmentsDetails, C10001_Segments_DetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_SegmentsDetails, C10001_Segments_DetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateSegmentDetails(string CompanyId, C10001_Segments_DetailsEntity segmentDetailsEntity)
        {
            bool result = false;
            if (segmentDetailsEntity != null)
            {
                // The row comes from GetByID on the first argument. Map then overwrites the
                // fetched object's matching members with the entity's values before Update and
                // Save.
                var objDetails = _unitOfWork.C10001_Segments_Details_TableRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_Segments_DetailsEntity, DataModel.C10001_SegmentsDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(segmentDetailsEntity, objDetails);
                    _unitOfWork.C10001_Segments_Details_TableRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // true only after a row was found, updated and saved.
            return result;
        }
    }
}
