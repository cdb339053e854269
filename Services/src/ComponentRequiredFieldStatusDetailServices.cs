/*
 * Provides create, read, update and delete for component required-field status records, mapping
 * between the DataModel record and the Entities object. Each instance copies the UnitOfWork held
 * in the static UnitOfWorkOBJ._unitOfWork when it is constructed, and every method goes through
 * that object's repository. Every write calls the repository and then Save. Reads map records to
 * entities with an AutoMapper configuration built inside the method, and they return null rather
 * than an empty result when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
    public class ComponentRequiredFieldStatusDetailServices: IComponentRequiredFieldStatusDetailServices
    {
        /// <summary>
        /// Copied from the static UnitOfWorkOBJ._unitOfWork, so every service built the same way
        /// works on the same object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComponentRequiredFieldStatusDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// To Create ComponentRequiredFieldStatusDetail
        /// </summary>
        /// <param name="componentRequiredFieldStatusDetailEntity">Objetct of ComponentRequiredFieldStatusDetailsEntity</param>
        /// <returns></returns>
        public string CreateComponentRequiredFieldStatusDetail(ComponentRequiredFieldStatusDetailsEntity componentRequiredFieldStatusDetailEntity)
        {

            // Six fields are copied one by one, so any field of the record not listed here keeps
            // its default value.
            ComponentRequiredFieldStatusDetail _componentRequiredFieldStatusDetail = new ComponentRequiredFieldStatusDetail()
            {
                ComponentId = componentRequiredFieldStatusDetailEntity.ComponentId,
                UserId = componentRequiredFieldStatusDetailEntity.UserId,
                TransType = componentRequiredFieldStatusDetailEntity.TransType,
                BodyName = componentRequiredFieldStatusDetailEntity.BodyName,
                RequiredFieldStatus = componentRequiredFieldStatusDetailEntity.RequiredFieldStatus,
                CompanyId = componentRequiredFieldStatusDetailEntity.CompanyId
            };

            this._unitOfWork.ComponentRequiredFieldStatusDetailRepository.Insert(_componentRequiredFieldStatusDetail);
            this._unitOfWork.Save();

            // Returns the CompanyId copied from the input, not a value produced by the insert, so
            // it always equals componentRequiredFieldStatusDetailEntity.CompanyId.
            return _componentRequiredFieldStatusDetail.CompanyId;
        }
        /// <summary>
        /// To Get All ComponentRequiredFieldStatusDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ComponentRequiredFieldStatusDetailsEntity> GetAllComponentRequiredFieldStatusDetail()
        {
            // ToList runs the query once, so Any and the mapping both work on the same loaded
            // list.
            var _ComponentRequiredFieldStatusDetail = _unitOfWork.ComponentRequiredFieldStatusDetailRepository.GetAll().ToList();
            if (_ComponentRequiredFieldStatusDetail.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<ComponentRequiredFieldStatusDetail, ComponentRequiredFieldStatusDetailsEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<ComponentRequiredFieldStatusDetail>, List<ComponentRequiredFieldStatusDetailsEntity>>(_ComponentRequiredFieldStatusDetail);
            }
            // Callers get null, not an empty sequence, when the table has no rows.
            return null;
        }
        /// <summary>
        /// To Get the ComponentRequiredFieldStatusDetails by Passing TransactionType and UserId
        /// </summary>
        /// <param name="TransactionType"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public IEnumerable<ComponentRequiredFieldStatusDetailsEntity> GetComponentRequiredFieldStatusDetail(string TransactionType, string UserId)
        {
            // Every record is loaded into memory by ToList before the filter runs, and both
            // TransType and UserId must match exactly, with case-sensitive string comparison.
            var ComponentRequiredFields = _unitOfWork.ComponentRequiredFieldStatusDetailRepository.GetAll().ToList()
              .Where(p => p.TransType == TransactionType && p.UserId == UserId);

            if (ComponentRequiredFields.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<ComponentRequiredFieldStatusDetail, ComponentRequiredFieldStatusDetailsEntity>().ReverseMap(); }).CreateMapper();
                return _mapper.Map<List<ComponentRequiredFieldStatusDetail>, List<ComponentRequiredFieldStatusDetailsEntity>>(ComponentRequiredFields.ToList());
            }

            return null;
        }

        /// <summary>
        /// To Delete ComponentRequiredFieldStatusDetail
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool DeleteComponentRequiredFieldStatusDetail(string Id)
        {
            bool _result = false;
            // Only an empty string is turned away here, and for it the method returns false
            // without a lookup.
            if (Id != string.Empty)
            {
                var _ComponentRequiredFieldStatusDetail = this._unitOfWork.ComponentRequiredFieldStatusDetailRepository
                    .GetByID(Id);

                // An Id with no matching record also returns false, so true means a record was
                // found, deleted and saved.
                if (_ComponentRequiredFieldStatusDetail != null)
                {
                    this._unitOfWork.ComponentRequiredFieldStatusDetailRepository.Delete(_ComponentRequiredFieldStatusDetail);
                    this._unitOfWork.Save();
                    _result = true;
                }
            }
            return _result;
        }

        public ComponentRequiredFieldStatusDetailsEntity GetComponentRequiredFieldStatusDetailById(string Id)
        {
            var objDetails = _unitOfWork.ComponentRequiredFieldStatusDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ComponentRequiredFieldStatusDetail, ComponentRequiredFieldStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ComponentRequiredFieldStatusDetail, ComponentRequiredFieldStatusDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The CompanyId argument is the lookup key given to GetByID, and the record it finds is
        /// the one that gets updated.
        /// </summary>
        public bool UpdateComponentRequiredFieldStatusDetail(string CompanyId, ComponentRequiredFieldStatusDetailsEntity componentRequiredFieldStatusDetailEntity)
        {
            bool result = false;
            if (componentRequiredFieldStatusDetailEntity != null)
            {
                var objDetails = _unitOfWork.ComponentRequiredFieldStatusDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Only the entity-to-record direction is registered; Map below copies each
                        // same-named property from the entity onto the loaded record, replacing
                        // the stored values.
                        cfg.CreateMap<ComponentRequiredFieldStatusDetailsEntity, DataModel.ComponentRequiredFieldStatusDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the existing objDetails changes the record that GetByID
                    // returned rather than creating a new one, and that record is then passed to
                    // Update and saved.
                    mapper.Map(componentRequiredFieldStatusDetailEntity, objDetails);
                    _unitOfWork.ComponentRequiredFieldStatusDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False means either a null entity or no record for the key, and nothing is saved in
            // either case.
            return result;
        }
    }
}
