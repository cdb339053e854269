/*
 * Reads and writes per-user font-style rows for components (font name, size, style and fore
 * colour), keyed by component, user, transaction type and body name. Every method works through
 * the unit of work taken from the static UnitOfWorkOBJ at construction: repository calls stage
 * changes and Save commits them. Reads turn data-model rows into Entities objects with an
 * AutoMapper configuration built inside the call. They return null rather than an empty list when
 * nothing matches.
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
    public class ComponentFontStylesDetailServices : IComponentFontStylesDetailServices
    {
        /// <summary>
        /// Copied from the static UnitOfWorkOBJ._unitOfWork when the service is built, so services
        /// constructed while that static holds the same object share its repositories and its Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentFontStylesDetailServices" /> class.
        /// </summary>
        public ComponentFontStylesDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Creates the component font styles detail.
        /// </summary>
        /// <param name="componentFontStylesDetailEntity">The component font styles detail entity.</param>
        /// <returns>Returns <c>string</c></returns>
        public string CreateComponentFontStylesDetail(ComponentFontStylesDetailsEntity componentFontStylesDetailEntity)
        {
            // Fields are copied one by one, so a member added to both types is not stored until it
            // is also listed here.
            var ComponentFontStylesDetail = new ComponentFontStylesDetail
            {
                ComponentId = componentFontStylesDetailEntity.ComponentId,
                UserId = componentFontStylesDetailEntity.UserId,
                TransType = componentFontStylesDetailEntity.TransType,
                BodyName = componentFontStylesDetailEntity.BodyName,
                FontName = componentFontStylesDetailEntity.FontName,
                FontSize = componentFontStylesDetailEntity.FontSize,
                FontStyle = componentFontStylesDetailEntity.FontStyle,
                ForeColor = componentFontStylesDetailEntity.ForeColor,
                CompanyId = componentFontStylesDetailEntity.CompanyId
            };

            _unitOfWork.ComponentFontStylesDetailRepository.Insert(ComponentFontStylesDetail);
            _unitOfWork.Save();
            // Returns the CompanyId copied from the input rather than a value produced by the
            // insert, so two creates for one company return the same string.
            return ComponentFontStylesDetail.CompanyId;
        }

        /// <summary>
        /// Deletes the component font styles detail.
        /// </summary>
        /// <param name="Id">The identifier.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentFontStylesDetail(string Id)
        {
            var result = false;
            // Only the empty string is rejected; a null Id passes this test and goes on to
            // GetByID.
            if (Id != string.Empty)
            {
                var componentFontStylesDetail = _unitOfWork.ComponentFontStylesDetailRepository.GetByID(Id);
                // An unknown Id gives false, and nothing is saved.
                if (componentFontStylesDetail != null)
                {
                    _unitOfWork.ComponentFontStylesDetailRepository.Delete(componentFontStylesDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets all component font styles detail.
        /// </summary>
        /// <returns>Returns <c>IEnumerable{ComponentFontStylesDetailsEntity}</c></returns>
        public IEnumerable<ComponentFontStylesDetailsEntity> GetAllComponentFontStylesDetail()
        {
            var componentFontList = _unitOfWork.ComponentFontStylesDetailRepository.GetAll().ToList();
            // An empty table yields null, not an empty list, so callers must test for null before
            // enumerating.
            return componentFontList.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<ComponentFontStylesDetail, ComponentFontStylesDetailsEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentFontStylesDetail>, List<ComponentFontStylesDetailsEntity>>(componentFontList)
                : null;
        }

        /// <summary>
        /// Gets the component font styles detail.
        /// </summary>
        /// <param name="TransactionType">Type of the transaction.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentFontStylesDetailsEntity}</c></returns>
        public IEnumerable<ComponentFontStylesDetailsEntity> GetComponentFontStylesDetail(string TransactionType, string UserId)
        {
            // Every row is loaded by ToList and then filtered in memory with case-sensitive string
            // equality. Where is lazy, so Any and the later ToList each run the filter over the
            // loaded list.
            var fontStylesDetails = _unitOfWork.ComponentFontStylesDetailRepository.GetAll()
                .ToList().Where(p => p.TransType == TransactionType && p.UserId == UserId);
            if (fontStylesDetails.Any())
            {
                // Only the row-to-entity direction of the map is applied. ReverseMap adds the
                // opposite one to this configuration, which is built anew on each call.
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentFontStylesDetail, ComponentFontStylesDetailsEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentFontStylesDetail>, List<ComponentFontStylesDetailsEntity>>(fontStylesDetails.ToList());
            }

            return null;
        }

        public ComponentFontStylesDetailsEntity GetComponentFontStylesDetailById(string Id)
        {
            // A missing Id gives null; otherwise the single row is mapped to an entity by a
            // configuration built for this call.
            var objDetails = _unitOfWork.ComponentFontStylesDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ComponentFontStylesDetail, ComponentFontStylesDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ComponentFontStylesDetail, ComponentFontStylesDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateComponentFontStylesDetail(string CompanyId, ComponentFontStylesDetailsEntity componentFontStylesDetailEntity)
        {
            bool result = false;
            if (componentFontStylesDetailEntity != null)
            {
                // The row is looked up by the value passed as CompanyId, which serves as the
                // repository key.
                var objDetails = _unitOfWork.ComponentFontStylesDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<ComponentFontStylesDetailsEntity, DataModel.ComponentFontStylesDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the loaded row in place, overwriting each member the entity shares
                    // by name with the row. Update and Save then persist it, and true means a row
                    // was found and saved.
                    mapper.Map(componentFontStylesDetailEntity, objDetails);
                    _unitOfWork.ComponentFontStylesDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
