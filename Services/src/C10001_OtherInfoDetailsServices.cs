/*
 * Stores and reads other-info detail rows keyed by TransId, each holding ten free text fields and
 * a TransType. Every method goes through the unit of work obtained at construction. Writes call
 * Save straight after the repository call, while reads convert stored rows to entities with an
 * AutoMapper configuration built on each call. Creating one row returns the TransId the caller
 * supplied. Batch delete picks rows by TransId alone.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public partial interface IOtherInfoDetailsServices
    {
        string CreateOtherInfoDetails
       (C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity);


        bool CreateOtherInfoDetails
        (List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity);

        bool DeleteOtherInfoDetails
        (List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity);

        bool DeleteOtherInfoDetails
       (string TransId);


        IEnumerable<C10001_OtherInfoDetailsEntity> GetOtherInfoDetails();

        /// <summary>
        /// Looks up by primary key, so TransId must be that key for this to find a row. This read
        /// takes TransId, although its name says ById.
        /// </summary>
        C10001_OtherInfoDetailsEntity GetOtherInfoDetailsById(string TransId);
    }

    public class C10001_OtherInfoDetailsServices : IOtherInfoDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction; inserts, deletes, reads and Save in this class
        /// all go through this one reference.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_OtherInfoDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateOtherInfoDetails(C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity)
        {
            // Copies all ten OtherInfo fields, TransId and TransType by hand, so a new property on
            // the entity will not be stored until it is added here.
            C10001_OtherInfoDetails OtherInfoDetails =
        new C10001_OtherInfoDetails
        {

            TransId = OtherInfoDetailsEntity.TransId,
            OtherInfo1 = OtherInfoDetailsEntity.OtherInfo1,
            OtherInfo2 = OtherInfoDetailsEntity.OtherInfo2,
            OtherInfo3 = OtherInfoDetailsEntity.OtherInfo3,
            OtherInfo4 = OtherInfoDetailsEntity.OtherInfo4,
            OtherInfo5 = OtherInfoDetailsEntity.OtherInfo5,
            OtherInfo6 = OtherInfoDetailsEntity.OtherInfo6,
            OtherInfo7 =OtherInfoDetailsEntity.OtherInfo7,
            OtherInfo8 = OtherInfoDetailsEntity.OtherInfo8,
            OtherInfo9 = OtherInfoDetailsEntity.OtherInfo9,
            OtherInfo10 = OtherInfoDetailsEntity.OtherInfo10,
            TransType=OtherInfoDetailsEntity.TransType

        };
            _unitOfWork.C10001_OtherInfoDetailsRepository.Insert(OtherInfoDetails);
            _unitOfWork.Save();
            // Returns the caller's TransId, not a value generated by the store.
            return OtherInfoDetails.TransId;
        }

        public bool CreateOtherInfoDetails(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity)
        {
            // A null list throws from ToList. An empty list skips mapping and Save and still
            // returns true.
            List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntitye = lstOtherInfoDetailsEntity.ToList();
            if (lstOtherInfoDetailsEntitye.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_OtherInfoDetailsEntity, C10001_OtherInfoDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // Properties are mapped by matching names; a property present on only one of the
                // two types is left at its default.
                List<C10001_OtherInfoDetails> OtherInfoDetails = iMapper.Map<List<C10001_OtherInfoDetailsEntity>, List<C10001_OtherInfoDetails>>(lstOtherInfoDetailsEntitye);
                _unitOfWork.C10001_OtherInfoDetailsRepository.InsertMultiple(OtherInfoDetails);

                _unitOfWork.Save();

            }
            return true;
        }

        public bool DeleteOtherInfoDetails(List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntity)
        {
            bool result = false;
            List<C10001_OtherInfoDetailsEntity> lstOtherInfoDetailsEntitye = lstOtherInfoDetailsEntity.ToList();
            // An empty list returns false with no change to the store.
            if (lstOtherInfoDetailsEntitye.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_OtherInfoDetailsEntity, C10001_OtherInfoDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                List<C10001_OtherInfoDetails> OtherInfoDetails = iMapper.Map<List<C10001_OtherInfoDetailsEntity>, List<C10001_OtherInfoDetails>>(lstOtherInfoDetailsEntitye);
                // Only TransId is compared, so every stored row whose TransId appears in the list
                // is deleted whatever its other fields hold. For example, a list holding one
                // entity with TransId "A" removes all rows with TransId "A", even if their
                // OtherInfo values differ from that entity's.
                _unitOfWork.C10001_OtherInfoDetailsRepository.Deletemuliple(_unitOfWork.C10001_OtherInfoDetailsRepository.GetMany(p => OtherInfoDetails.Any(d => d.TransId == p.TransId)));

                _unitOfWork.Save();
                result = true;

            }
            return result;
        }

        public bool DeleteOtherInfoDetails(string TransId)
        {
            bool result = false;
            // A null TransId is not caught by this check and reaches the query.
            if (TransId != string.Empty)
            {
                IEnumerable<C10001_OtherInfoDetails> objOtherInfoDetails = _unitOfWork.C10001_OtherInfoDetailsRepository.GetMany(p => p.TransId == TransId);

                // True is returned whenever GetMany yields a non-null sequence, including one with
                // no matching rows.
                if (objOtherInfoDetails != null)
                {
                    _unitOfWork.C10001_OtherInfoDetailsRepository.Deletemuliple(objOtherInfoDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C10001_OtherInfoDetailsEntity> GetOtherInfoDetails()
        {
            // Reads every row into memory; an empty table returns null rather than an empty list.
            List<C10001_OtherInfoDetails> OtherInfoDetails = _unitOfWork.C10001_OtherInfoDetailsRepository.GetAll().ToList();
            if (OtherInfoDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_OtherInfoDetails, C10001_OtherInfoDetailsEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_OtherInfoDetails>, List<C10001_OtherInfoDetailsEntity>>(OtherInfoDetails);
            }
            return null;
        }

        public C10001_OtherInfoDetailsEntity GetOtherInfoDetailsById(string TransId)
        {

            // The lookup uses the primary key, so the result is at most one row even if several
            // share a TransId value.
            C10001_OtherInfoDetails objOtherInfoDetails =
                        _unitOfWork.C10001_OtherInfoDetailsRepository.GetByID(TransId);
            if (objOtherInfoDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_OtherInfoDetails, C10001_OtherInfoDetailsEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<C10001_OtherInfoDetails, C10001_OtherInfoDetailsEntity>
                                                    (objOtherInfoDetails); ;
            }
            return null;
        }

        public bool UpdateOtherInfoDetails(string TransId, C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity)
        {
            bool result = false;
            if (OtherInfoDetailsEntity != null)
            {
                // TransId is used as the key for GetByID, so it must match the row's primary key
                // value.
                var objDetails = _unitOfWork.C10001_OtherInfoDetailsRepository.GetByID(TransId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_OtherInfoDetailsEntity, DataModel.C10001_OtherInfoDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every matching property of the entity, nulls included, overwrites the loaded
                    // row before Update and Save write it back.
                    mapper.Map(OtherInfoDetailsEntity, objDetails);
                    _unitOfWork.C10001_OtherInfoDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
