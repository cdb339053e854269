/*
 * Stores document records attached to a transaction, each holding a name, description, image and
 * RowId, and converts them between the Entities and DataModel types through the unit of work from
 * UnitOfWorkOBJ. Besides create, read-all and delete, it can fetch one record and overwrite an
 * existing record from an entity. GetDocumentDetailsById and UpdateDocumentDetails find one row
 * with GetByID. GetDocumentDetails and DeleteDocumentDetails select every row whose TransId
 * matches. AutoMapper configurations are built on each call and match properties by name.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using DM = DataModel;

namespace Services
{
    public class C13001_DocumentDetailsService : I13001_DocumentDetailsService
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction, so every repository call and Save here runs
        /// through that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DocumentDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDocumentDetails(C13001_DocumentDetailsEntity DocumentDetailsEntity)
        {
            // These five fields are copied by hand; a property not listed here is not stored by
            // this overload.
            DM.C13001_DocumentDetails objC13001_DocumentDetails = new DM.C13001_DocumentDetails
            {
                TransId = DocumentDetailsEntity.TransId,
                DocumentName = DocumentDetailsEntity.DocumentName,
                Description = DocumentDetailsEntity.Description,
                Image = DocumentDetailsEntity.Image,
                RowId = DocumentDetailsEntity.RowId
            };

            _unitOfWork.C13001_DocumentDetailsRepository.Insert(objC13001_DocumentDetails);
            _unitOfWork.Save();
            return objC13001_DocumentDetails.TransId;
        }

        public bool CreateDocumentDetails(List<C13001_DocumentDetailsEntity> lstDocumentDetailsEntity)
        {
            List<C13001_DocumentDetailsEntity> lstDocumentDetails = lstDocumentDetailsEntity.ToList();
            // An empty list skips the insert but still returns true. A null list fails at ToList
            // first.
            if (lstDocumentDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DocumentDetailsEntity, DM.C13001_DocumentDetails>()).CreateMapper();
                List<DM.C13001_DocumentDetails> lstC13001_DocumentDetails;
                lstC13001_DocumentDetails = _mapper.Map<List<C13001_DocumentDetailsEntity>, List<DM.C13001_DocumentDetails>>(lstDocumentDetails);
                _unitOfWork.C13001_DocumentDetailsRepository.InsertMultiple(lstC13001_DocumentDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<C13001_DocumentDetailsEntity> GetAllDocumentDetails()
        {
            List<DM.C13001_DocumentDetails> lstC13001_DocumentDetails = _unitOfWork.C13001_DocumentDetailsRepository.GetAll().ToList();
            if (lstC13001_DocumentDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DocumentDetails, C13001_DocumentDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DocumentDetails>, List<C13001_DocumentDetailsEntity>>(lstC13001_DocumentDetails);
            }
            // No stored documents yields null, not an empty sequence.
            return null;
        }

        /// <summary>
        /// Maps the single row GetByID finds for Id to an entity, or returns null when nothing is
        /// found.
        /// </summary>
        public C13001_DocumentDetailsEntity GetDocumentDetailsById(string Id)
        {

            DM.C13001_DocumentDetails objC13001_DocumentDetails = _unitOfWork.C13001_DocumentDetailsRepository.GetByID(Id);
            if (objC13001_DocumentDetails != null)
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DocumentDetails, C13001_DocumentDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<DM.C13001_DocumentDetails, C13001_DocumentDetailsEntity>(objC13001_DocumentDetails);
            }
            return null;
        }

        public IEnumerable<C13001_DocumentDetailsEntity> GetDocumentDetails(string TransactionType)
        {

            // All rows are loaded with GetAll and then filtered in memory on TransId against the
            // TransactionType argument, unlike the delete below, which filters through GetMany.
            // The work therefore grows with the whole table rather than with the matches.
            List<DM.C13001_DocumentDetails> lstC13001_DocumentDetails = _unitOfWork.C13001_DocumentDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransactionType).ToList();
            if (lstC13001_DocumentDetails.Any())
            {
                var _mapper = new MapperConfiguration(cfg => cfg.CreateMap<DM.C13001_DocumentDetails, C13001_DocumentDetailsEntity>().ReverseMap()).CreateMapper();
                return _mapper.Map<List<DM.C13001_DocumentDetails>, List<C13001_DocumentDetailsEntity>>(lstC13001_DocumentDetails);
            }
            // Returns null when no document carries this TransId.
            return null;
        }

        public bool DeleteDocumentDetails(string TransId)
        {
            bool bResult = false;

            // Only an empty string is turned away; a null TransId reaches the query.
            if (TransId != string.Empty)
            {
                IEnumerable<DM.C13001_DocumentDetails> lstC13001_DocumentDetails = _unitOfWork.C13001_DocumentDetailsRepository.GetMany(p => p.TransId == TransId);
                // The check is for null only, so an empty match still runs Save and returns true.
                if (lstC13001_DocumentDetails != null)
                {
                    _unitOfWork.C13001_DocumentDetailsRepository.Deletemuliple(lstC13001_DocumentDetails);
                    _unitOfWork.Save();
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Loads the row GetByID finds for TransId and copies the entity onto it. Returns true only
        /// when both the entity and the row exist; otherwise nothing is written.
        /// </summary>
        public bool UpdateDocumentDetails(string TransId, C13001_DocumentDetailsEntity DocumentDetailsEntity)
        {
            bool result = false;
            if (DocumentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_DocumentDetailsRepository.GetByID(TransId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_DocumentDetailsEntity, DataModel.C13001_DocumentDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the loaded object updates it in place rather than creating a
                    // new one. Every property the entity shares by name with the DataModel type is
                    // copied, so values the caller left null or at their default replace what was
                    // stored.
                    mapper.Map(DocumentDetailsEntity, objDetails);
                    _unitOfWork.C13001_DocumentDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
