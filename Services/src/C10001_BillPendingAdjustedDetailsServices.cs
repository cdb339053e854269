/*
 * Saves and reads rows linking one bill to another with an adjusted amount, converting between the
 * Entities type and the DataModel row with AutoMapper. Each write goes through a repository call
 * (Insert, InsertMultiple, Update or Deletemuliple), and every method that writes calls Save
 * itself, so one call is one commit. Read methods return null instead of an empty list when no row
 * matches, so callers must check before iterating. A new mapping configuration is built inside
 * each method on every call; none is cached.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service contract for links that record how much of one bill is adjusted against another row.
    /// </summary>
    public partial interface IBillPendingAdjustedDetailsServices
    {
        /// <summary>
        /// Returns TRowId from the new row, which is copied from the input.
        /// </summary>
        string CreatePendingAdjustedDetails
        (C10001_BillPendingAdjustedDetailsEntity PendingAdjustedDetailsEntity);

        /// <summary>
        /// Batch create returns bool, and the single create returns a string.
        /// </summary>
        bool CreatePendingAdjustedDetails
       (List<C10001_BillPendingAdjustedDetailsEntity> lstPendingAdjustedDetailsEntity);

       
        /// <summary>
        /// Removes every link row whose TransId matches.
        /// </summary>
        bool DeletePendingAdjustedDetails
        (string TransId);

    }

    public class C10001_BillPendingAdjustedDetailsServices : IBillPendingAdjustedDetailsServices
    {
        /// <summary>
        /// Shared static unit of work from UnitOfWorkOBJ.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// The unit of work is read from a static member, so every instance of this service works
        /// on the same object.
        /// </summary>
        public C10001_BillPendingAdjustedDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// A null entity throws as soon as its first property is read, before anything is inserted.
        /// </summary>
        public string CreatePendingAdjustedDetails
        (C10001_BillPendingAdjustedDetailsEntity PendingAdjustedDetailsEntity)
        {
            // TransId and RowId identify one side of the link, TTransId and TRowId the other, and
            // AdjustedAmount is the amount set against them.
            C10001_BillPendingAdjustedDetails C10001_BillPendingAdjustedDetails =
            new C10001_BillPendingAdjustedDetails
            {
                TransId = PendingAdjustedDetailsEntity.TransId,
                RowId = PendingAdjustedDetailsEntity.RowId,
                TRowId = PendingAdjustedDetailsEntity.TRowId,
                TTransId = PendingAdjustedDetailsEntity.TTransId,
                AdjustedAmount = PendingAdjustedDetailsEntity.AdjustedAmount,
            };
            _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.Insert(C10001_BillPendingAdjustedDetails);
            _unitOfWork.Save();
            return C10001_BillPendingAdjustedDetails.TRowId;
        }

        public bool CreatePendingAdjustedDetails(List<C10001_BillPendingAdjustedDetailsEntity> lstPendingAdjustedDetailsEntity)
        {
            // ToList() throws on a null list.
            List<C10001_BillPendingAdjustedDetailsEntity> lstPendingAdjustedDetailsEntityE = lstPendingAdjustedDetailsEntity.ToList();
            // An empty list writes nothing but the method still returns true.
            if (lstPendingAdjustedDetailsEntityE.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BillPendingAdjustedDetailsEntity, C10001_BillPendingAdjustedDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // Properties are matched by name, so a row property with no same-named source
                // property keeps its default value.
                List<C10001_BillPendingAdjustedDetails> C10001_BillPendingAdjustedDetails = iMapper.Map<List<C10001_BillPendingAdjustedDetailsEntity>, 
                                    List<C10001_BillPendingAdjustedDetails>>(lstPendingAdjustedDetailsEntityE);
                // The whole batch is committed by the single Save below.
                _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.InsertMultiple(C10001_BillPendingAdjustedDetails);

                _unitOfWork.Save();

            }
            return true;
        }

        public bool DeletePendingAdjustedDetails(string TransId)
        {
            bool result = false;
            // Only an empty TransId is rejected; null passes to the query.
            if (TransId != string.Empty)
            {
                // Every adjustment row for the transaction is collected for removal.
                IEnumerable<C10001_BillPendingAdjustedDetails> objBillPendingAdjustedDetails =
                            _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.GetMany(p => p.TransId == TransId);

                // The result is true whenever GetMany returns any non-null sequence, even one with
                // no rows, so true does not prove that a row was deleted.
                if (objBillPendingAdjustedDetails != null)
                {
                    _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.Deletemuliple(objBillPendingAdjustedDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Id is passed to GetByID as the primary key value; an unknown key returns null.
        /// </summary>
        public C10001_BillPendingAdjustedDetailsEntity GetPendingAdjustedDetailssById(string Id)
        {
            var objDetails = _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-row direction, although only
                    // row-to-entity is used here.
                    cfg.CreateMap<DataModel.C10001_BillPendingAdjustedDetails, C10001_BillPendingAdjustedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_BillPendingAdjustedDetails, C10001_BillPendingAdjustedDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is passed to GetByID as the primary key of the adjustment row, whatever its
        /// name suggests.
        /// </summary>
        public bool updatePendingAdjustedDetails(string CompanyId, C10001_BillPendingAdjustedDetailsEntity PendingAdjustedDetailsentity)
        {
            bool result = false;
            // A null entity or an unknown key returns false, and no Save runs.
            if (PendingAdjustedDetailsentity != null)
            {
                var objDetails = _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_BillPendingAdjustedDetailsEntity, DataModel.C10001_BillPendingAdjustedDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This maps onto the row already loaded instead of creating a new one. Every
                    // same-named property on the entity overwrites the stored value, including
                    // null values.
                    mapper.Map(PendingAdjustedDetailsentity, objDetails);
                    _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C10001_BillPendingAdjustedDetailsEntity> GetAllPendingAdjustedDetails()
        {
            // The whole table is loaded into memory before the empty check.
            var lstDetails = _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_BillPendingAdjustedDetails, C10001_BillPendingAdjustedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_BillPendingAdjustedDetails>, List<C10001_BillPendingAdjustedDetailsEntity>>(lstDetails);
            }
            return null;
        }

        /// <summary>
        /// For example, given rows with TransId "T1", "T1" and "T2", a call with "T1" returns two
        /// entities, and a call with "T3" returns null.
        /// </summary>
        public IEnumerable<C10001_BillPendingAdjustedDetailsEntity> GetPendingAdjustedDetails(string TransId)
        {
            // ToList runs the query once, so the empty check and the mapping both use the same
            // materialised rows.
            var lstDetails = _unitOfWork.C10001_BillPendingAdjustedDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_BillPendingAdjustedDetails, C10001_BillPendingAdjustedDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_BillPendingAdjustedDetails>, List<C10001_BillPendingAdjustedDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
