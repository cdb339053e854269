/*
 * Keeps per-user read-only flags for components, keyed by component, user, transaction type and
 * body name. Methods go through the repository of the shared unit of work: writes stage a change
 * and call Save, and reads map data-model rows to Entities objects with an AutoMapper
 * configuration made in the call. A lookup by Id with no match, or a read with an empty result,
 * returns null instead of an entity or an empty list.
 */
namespace Services
{
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;

    /// <inheritdoc />
    public class ComponentReadOnlyStatusDetailServices : IComponentReadOnlyStatusDetailServices
    {
        /// <summary>
        /// Assigned from the static UnitOfWorkOBJ._unitOfWork in the constructor, so this service
        /// uses the same object as other services built while that static holds it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentReadOnlyStatusDetailServices" /> class.
        /// </summary>
        public ComponentReadOnlyStatusDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Creates the component read only detail.
        /// </summary>
        /// <param name="componentReadOnlyDetailEntity">The component read only detail entity.</param>
        /// <returns>Returns <c>string</c></returns>
        public string CreateComponentReadOnlyDetail(ComponentReadOnlyStatusDetailsEntity componentReadOnlyDetailEntity)
        {
            // Only the listed members are copied, so a member added to both types is not stored
            // until it is added here.
            var ComponentReadOnlyStatusDetail = new ComponentReadOnlyStatusDetail
            {
                ComponentId = componentReadOnlyDetailEntity.ComponentId,
                UserId = componentReadOnlyDetailEntity.UserId,
                TransType = componentReadOnlyDetailEntity.TransType,
                BodyName = componentReadOnlyDetailEntity.BodyName,
                ReadOnlyStatus = componentReadOnlyDetailEntity.ReadOnlyStatus,
                CompanyId = componentReadOnlyDetailEntity.CompanyId
            };

            _unitOfWork.ComponentReadOnlyStatusDetailRepository.Insert(ComponentReadOnlyStatusDetail);
            _unitOfWork.Save();
            // Returns the CompanyId from the input, so two inserts with one company return equal
            // strings.
            return ComponentReadOnlyStatusDetail.CompanyId;
        }

        /// <summary>
        /// Deletes the component read only detail.
        /// </summary>
        /// <param name="Id">The identifier.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentReadOnlyDetail(string Id)
        {
            var result = false;
            // A null Id passes this test, since it only compares against the empty string.
            if (Id != string.Empty)
            {
                var componentReadOnlyDetail = _unitOfWork.ComponentReadOnlyStatusDetailRepository.GetByID(Id);
                // An unknown Id returns false without calling Save.
                if (componentReadOnlyDetail != null)
                {
                    _unitOfWork.ComponentReadOnlyStatusDetailRepository.Delete(componentReadOnlyDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets all component read only detail.
        /// </summary>
        /// <returns>Returns <c>IEnumerable{ComponentReadOnlyStatusDetailsEntity}</c></returns>
        public IEnumerable<ComponentReadOnlyStatusDetailsEntity> GetAllComponentReadOnlyDetail()
        {
            var componentReadOnlyList = _unitOfWork.ComponentReadOnlyStatusDetailRepository.GetAll().ToList();
            // No rows gives null, not an empty list.
            return componentReadOnlyList.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<ComponentReadOnlyStatusDetail, ComponentReadOnlyStatusDetailsEntity>().ReverseMap(); })
                    .CreateMapper()
                    .Map<List<ComponentReadOnlyStatusDetail>, List<ComponentReadOnlyStatusDetailsEntity>>(componentReadOnlyList)
                : null;
        }

        /// <summary>
        /// Gets the component read only detail.
        /// </summary>
        /// <param name="TransactionType">Type of the transaction.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentReadOnlyStatusDetailsEntity}</c></returns>
        public IEnumerable<ComponentReadOnlyStatusDetailsEntity> GetComponentReadOnlyDetail(string TransactionType, string UserId)
        {
            // Loads every row, then filters in memory by exact, case-sensitive match on
            // transaction type and user. Any and the later ToList each run the lazy filter.
            var componentReadOnlyDetail = _unitOfWork.ComponentReadOnlyStatusDetailRepository.GetAll()
                .ToList().Where(p => p.TransType == TransactionType && p.UserId == UserId);
            if (componentReadOnlyDetail.Any())
            {
                // The configuration also holds the reverse map, but only the row-to-entity
                // direction is applied here.
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentReadOnlyStatusDetail, ComponentReadOnlyStatusDetailsEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentReadOnlyStatusDetail>, List<ComponentReadOnlyStatusDetailsEntity>>(componentReadOnlyDetail.ToList());
            }
            return null;
        }

        public ComponentReadOnlyStatusDetailsEntity GetComponentReadOnlyDetailById(string Id)
        {
            // Returns null when GetByID finds no row.
            var objDetails = _unitOfWork.ComponentReadOnlyStatusDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ComponentReadOnlyStatusDetail, ComponentReadOnlyStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ComponentReadOnlyStatusDetail, ComponentReadOnlyStatusDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateComponentReadOnlyDetail(string CompanyId, ComponentReadOnlyStatusDetailsEntity componentReadOnlyDetailEntity)
        {
            bool result = false;
            if (componentReadOnlyDetailEntity != null)
            {
                // The value passed as CompanyId is what GetByID uses as the key.
                var objDetails = _unitOfWork.ComponentReadOnlyStatusDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<ComponentReadOnlyStatusDetailsEntity, DataModel.ComponentReadOnlyStatusDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies members matched by name from the entity onto the loaded row, then
                    // Update and Save persist it. The result is true only when both the entity and
                    // the row existed.
                    mapper.Map(componentReadOnlyDetailEntity, objDetails);
                    _unitOfWork.ComponentReadOnlyStatusDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
