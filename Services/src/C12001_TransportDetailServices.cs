/*
 * Reads, inserts, updates and deletes transport records for a transaction. Each record holds an LR
 * number and date, a transporter name and three free-text fields, and the code converts it between
 * C12001_TransportDetailsEntity and the C12001_TransportDetails row type. Lookups by TransId
 * filter with GetMany, while GetTransportDetailsById and UpdateTransportDetails go through the
 * repository's GetByID. Each write commits at once with Save on the shared unit of work. Reads
 * give null instead of an empty collection.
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
   /// Transport details for a shipment, looked up by TransId.
   /// </summary>
   public  class C12001_TransportDetailServices: I12001_TransportDetailServices
    {
        /// <summary>
        /// The same instance every service reads from UnitOfWorkOBJ, so this class opens no context
        /// of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_TransportDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public bool DeleteTransportDetailsById(string TransId)
        {
            // Only an exactly empty TransId leaves this false: "" returns false with no query,
            // while "T1" returns true.
            var result = false;

            // Only the exact empty string is rejected; null passes through to the query.
            if (TransId != string.Empty)
            {
                var model = _unitOfWork.C12001_TransportDetailsRepository.GetMany(x => x.TransId == TransId);

                // This check does not catch an empty match, so the method returns true even when
                // no rows were deleted.
                if (model != null)
                {
                    // Every transport row for the TransId is deleted in one call and committed by
                    // one Save.
                    _unitOfWork.C12001_TransportDetailsRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }
            return result;
        }

        public IEnumerable<C12001_TransportDetailsEntity> GetAllTransportDetails()
        {
            // Loads every transport row into memory before mapping, however large the table is.
            var searchResults = _unitOfWork.C12001_TransportDetailsRepository.GetAll().ToList();
            if (searchResults.Any())
            {
                var _transportDetailsDataModelToentityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_TransportDetails, C12001_TransportDetailsEntity>().ReverseMap()).CreateMapper();

                return _transportDetailsDataModelToentityMapper.Map<List<C12001_TransportDetails>, List<C12001_TransportDetailsEntity>>(searchResults);
            }
            // Returns null, not an empty list, when there are no rows.
            return null;
        }

        public IEnumerable<C12001_TransportDetailsEntity> GetTransportDetails(string TransId)
        {
            // Unlike GetTransportDetailsById, this filters on the TransId column and can return
            // several rows.
            var searchResults = _unitOfWork.C12001_TransportDetailsRepository.GetMany(x => x.TransId == TransId).ToList();
            if (searchResults.Any())
            {
                var _transportDetailsDataModelToentityMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_TransportDetails, C12001_TransportDetailsEntity>().ReverseMap()).CreateMapper();
                return _transportDetailsDataModelToentityMapper.Map<List<C12001_TransportDetails>, List<C12001_TransportDetailsEntity>>(searchResults.ToList());
            }
            return null;
        }

        public C12001_TransportDetailsEntity GetTransportDetailsById(string transId)
        {
            // GetByID looks up by the table's primary key, which the caller treats as the TransId.
            var searchResults = _unitOfWork.C12001_TransportDetailsRepository.GetByID(transId);
            if (searchResults != null)
            {
                var _transportsDetailsDataModelToentityMap = new MapperConfiguration(cfg => cfg.CreateMap<C12001_TransportDetails, C12001_TransportDetailsEntity>().ReverseMap()).CreateMapper();
                return _transportsDetailsDataModelToentityMap.Map<C12001_TransportDetails, C12001_TransportDetailsEntity>(searchResults);
            }
            return null;
        }

        public string InsertTransportDetails(C12001_TransportDetailsEntity transportDetailsEntity)
        {
            

            // Seven fields are copied by hand, and any other property of C12001_TransportDetails
            // keeps its default value.
            C12001_TransportDetails _objE = new C12001_TransportDetails
            {
                TransId = transportDetailsEntity.TransId,
                LrNo = transportDetailsEntity.LrNo,
                LrDate = transportDetailsEntity.LrDate,
                TransporterName = transportDetailsEntity.TransporterName,
                OtherInfo1 =transportDetailsEntity.OtherInfo1,
                OtherInfo2=transportDetailsEntity.OtherInfo2,
                OtherInfo3=transportDetailsEntity.OtherInfo3,
            };

            _unitOfWork.C12001_TransportDetailsRepository.Insert(_objE);
            // Save commits this single row before the method returns.
            _unitOfWork.Save();
            // Returns the transporter name, not the TransId, so callers cannot use the result as a
            // key.
            return _objE.TransporterName;
        }

        /// <summary>
        /// An empty list writes nothing but still reports true.
        /// </summary>
        public bool InsertTransportDetails(List<C12001_TransportDetailsEntity> lsttransportDetailsEntity)
        {
            // A null list makes ToList throw ArgumentNullException, so nothing is inserted.
            var searchResults = lsttransportDetailsEntity.ToList();
            if (searchResults.Any())
            {
                // The mapping is built per call and relies on matching property names between
                // entity and row.
                var _transportDetailsentityToDataModelMapper = new MapperConfiguration(cfg => cfg.CreateMap<C12001_TransportDetailsEntity, C12001_TransportDetails>()).CreateMapper();

                var _iEnumerableDataModel = _transportDetailsentityToDataModelMapper.Map<List<C12001_TransportDetailsEntity>, List<C12001_TransportDetails>>(searchResults);
                // All mapped rows go to one InsertMultiple and are committed by one Save, so two
                // entities give two rows.
                _unitOfWork.C12001_TransportDetailsRepository.InsertMultiple(_iEnumerableDataModel);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool UpdateTransportDetails(string companyId, C12001_TransportDetailsEntity transportDetailsEntity)
        {
            bool result = false;
            if (transportDetailsEntity != null)
            {
                // The row is found by passing companyId to GetByID, not the entity's TransId, so
                // the caller must pass the value that lookup keys on.
                var objDetails = _unitOfWork.C12001_TransportDetailsRepository.GetByID(companyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C12001_TransportDetailsEntity, DataModel.C12001_TransportDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every same-named property of the entity overwrites the loaded row, nulls
                    // included, before Update and Save.
                    mapper.Map(transportDetailsEntity, objDetails);
                    _unitOfWork.C12001_TransportDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False when the entity is null or no row was found, and nothing is saved in that
            // case.
            return result;
        }
    }
}
