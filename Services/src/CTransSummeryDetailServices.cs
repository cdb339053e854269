/*
 * Stores and reads transaction summary lines, converting between TransSummeryDetailEntity and the
 * DataModel TransSummeryDetail row through the repository on the shared unit of work. Each write
 * ends with one Save. Each read turns the repository query into a list and maps it back with an
 * AutoMapper configuration built inside the call. Lines for one transaction share a TransId, which
 * filters the grouped read and delete, while the update and the single-row read go through GetByID
 * with the key they are given.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using DataModel;

namespace Services
{
    /// <summary>
    /// Data service for transaction summary lines, keyed by TransId and committed through the
    /// shared unit of work.
    /// </summary>
    public class CTransSummeryDetailServices : ITransSummeryDetailServices
    {
        /// <summary>
        /// Filled from UnitOfWorkOBJ._unitOfWork when the service is built; the class never
        /// replaces it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CTransSummeryDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies Column1 to Column18 and the round-off fields by hand; a new column needs a
        /// matching line here.
        /// </summary>
        public string CreateTransSummeryDetails(TransSummeryDetailEntity TransSummeryDetailsEntity)
        {


              // A null entity throws on the first property read, before any insert.
              DataModel.TransSummeryDetail objTransSummeryDetailss = new DataModel.TransSummeryDetail
              {
             TransId =  TransSummeryDetailsEntity.TransId,
             Column1 = TransSummeryDetailsEntity.Column1,
             Column2 = TransSummeryDetailsEntity.Column2,
             Column3 = TransSummeryDetailsEntity.Column3,
             Column4 = TransSummeryDetailsEntity.Column4,
             Column5 = TransSummeryDetailsEntity.Column5,
             Column6 = TransSummeryDetailsEntity.Column6,
             Column7 = TransSummeryDetailsEntity.Column7,
             Column8 = TransSummeryDetailsEntity.Column8,
             Column9 = TransSummeryDetailsEntity.Column9,
             Column10 = TransSummeryDetailsEntity.Column10,
             Column11 = TransSummeryDetailsEntity.Column11,
             Column12 = TransSummeryDetailsEntity.Column12,
             Column13 = TransSummeryDetailsEntity.Column13,
             Column14 = TransSummeryDetailsEntity.Column14,
             Column15 = TransSummeryDetailsEntity.Column15,
             Column16 = TransSummeryDetailsEntity.Column16,
             Column17 = TransSummeryDetailsEntity.Column17,
             Column18 = TransSummeryDetailsEntity.Column18,
             RoundOfAmount = TransSummeryDetailsEntity.RoundOfAmount,
             RoundOffType = TransSummeryDetailsEntity.RoundOffType,
              };
            _unitOfWork.TransSummeryDetailRepository.Insert(objTransSummeryDetailss);
              _unitOfWork.Save();
              // TransId is already a string, so ToString returns the caller's value unchanged; a
              // null TransId makes this line throw.
              return (objTransSummeryDetailss.TransId.ToString());


        }

     

        /// <summary>
        /// The bulk path maps by property name, so unlike the single insert it also carries any
        /// extra matching properties; an empty list still returns true.
        /// </summary>
        public bool CreateTransSummeryDetails(List<TransSummeryDetailEntity> lstTransSummeryDetailsEntity)
        {
            // ToList copies the caller's list; a null argument throws before the empty check.
            List<TransSummeryDetailEntity> Cur = lstTransSummeryDetailsEntity.ToList();
            if (Cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<TransSummeryDetailEntity, DataModel.TransSummeryDetail>();
                });
                var mapper = config.CreateMapper();
                // Example: a list of four entities maps to four new rows in the same order, and
                // all four go to InsertMultiple before the one Save.
                var entities = mapper.Map<List<TransSummeryDetailEntity>, List<DataModel.TransSummeryDetail>>(Cur);
                _unitOfWork.TransSummeryDetailRepository.InsertMultiple(entities);              
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes all summary lines for the TransId; true means only that a delete was attempted.
        /// </summary>
        public bool DeleteTransSummeryDetailss(string TransId)
        {
            bool status = false;
            // Only the empty string is refused, so a null TransId still runs the query and the
            // delete.
            if(TransId != string.Empty)
            {
              // GetMany gets every line of the transaction, and those objects are handed to
              // Deletemuliple unchanged.
              var objTransSummeryDetails = _unitOfWork.TransSummeryDetailRepository.GetMany(p => p.TransId == TransId);
              if (objTransSummeryDetails != null)
              {
              _unitOfWork.TransSummeryDetailRepository.Deletemuliple(objTransSummeryDetails);
              _unitOfWork.Save();
              status = true;
                              
               }
                }
                return (status);
            

        }

        /// <summary>
        /// Returns the summary lines for a TransId, or null when there are none, so callers must
        /// check for null.
        /// </summary>
        public IEnumerable<TransSummeryDetailEntity> GetTransSummeryDetails(string TransId)
        {
            // The query runs at once, so the emptiness check and the mapping share one query
            // result.
            List<DataModel.TransSummeryDetail> cur = _unitOfWork.TransSummeryDetailRepository.GetMany(p => p.TransId == TransId).ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                  cfg.CreateMap<DataModel.TransSummeryDetail, TransSummeryDetailEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.TransSummeryDetail>, List<TransSummeryDetailEntity>>(cur.ToList());
                return mCur;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CompanyId is the value looked up with GetByID. When a row is found, the mapper copies
        /// each same-named property from the entity onto it, nulls included, and then Update and
        /// Save run. A null entity or a missing row returns false without touching the store.
        /// </summary>
        public bool UpdateTransSummeryDetails(string CompanyId, TransSummeryDetailEntity TransSummeryDetailsEntity)
        {
            bool result = false;
            if (TransSummeryDetailsEntity != null)
            {
                var objDetails = _unitOfWork.TransSummeryDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<TransSummeryDetailEntity, DataModel.TransSummeryDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(TransSummeryDetailsEntity, objDetails);
                    _unitOfWork.TransSummeryDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a single row found by its GetByID key, mapped to an entity, or null when no row
        /// has that key; unlike GetTransSummeryDetails it never returns more than one line.
        /// </summary>
        public TransSummeryDetailEntity GeTransSummeryId(string TransId)
        {
            var objDetails = _unitOfWork.TransSummeryDetailRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.TransSummeryDetail, TransSummeryDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.TransSummeryDetail, TransSummeryDetailEntity>(objDetails);
            }
            return null;
        }

        public IEnumerable<TransSummeryDetailEntity> GetAllTransSummeryDetails()
        {
            // The whole summary table is loaded before mapping; an empty table gives null, not an
            // empty sequence.
            var lstDetails = _unitOfWork.TransSummeryDetailRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.TransSummeryDetail, TransSummeryDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.TransSummeryDetail>, List<TransSummeryDetailEntity>>(lstDetails);
            }
            return null;
        }
    }
}
