/*
 * Stores which components are hidden for each user, transaction type and body name, with create,
 * delete, read and update operations over one repository of the shared unit of work. Writes stage
 * changes through the repository and Save commits them. Reads map data-model rows to Entities
 * objects through a per-call AutoMapper configuration and return null when nothing matches. The
 * two deletes differ in scope: one removes all rows of a transaction type for all users, the other
 * all rows of a body name and transaction type pair, saving after each row. The type-and-name
 * methods match ReportName against TransType and ReportType against BodyName.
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
    public class ComponentHideStatusDetailServices : IComponentHideStatusDetailServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork in the constructor, so services built
        /// while it holds the same object share its repositories and its Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentHideStatusDetailServices" /> class.
        /// </summary>
        public ComponentHideStatusDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Creates the component hide status detail.
        /// </summary>
        /// <param name="componentHideStatusDetailEntity">The component hide status detail entity.</param>
        /// <returns>Returns <c>string</c></returns>
        public string CreateComponentHideStatusDetail(ComponentHideStatusDetailEntity componentHideStatusDetailEntity)
        {
            // Each field is copied by hand, so a member added to both types must also be listed
            // here to be stored.
            var ComponentHideStatusDetail = new ComponentHideStatusDetail
            {
                ComponentId = componentHideStatusDetailEntity.ComponentId,
                UserId = componentHideStatusDetailEntity.UserId,
                TransType = componentHideStatusDetailEntity.TransType,
                BodyName = componentHideStatusDetailEntity.BodyName,
                HideStatus = componentHideStatusDetailEntity.HideStatus,
                CompanyId = componentHideStatusDetailEntity.CompanyId
            };

            _unitOfWork.ComponentHideStatusDetailRepository.Insert(ComponentHideStatusDetail);
            _unitOfWork.Save();
            // The result is the CompanyId supplied in the input, not a key produced by the insert.
            return ComponentHideStatusDetail.CompanyId;
        }

        /// <summary>
        /// Deletes the component hide status detail.
        /// </summary>
        /// <param name="TransId">The Tranaction identifier.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentHideStatusDetail(string TransId)
        {
            var result = false;
            // Only the empty string is rejected; null passes this test.
            if (TransId != string.Empty)
            {
                // The parameter is compared with TransType, and UserId is not filtered, so rows of
                // every user with that transaction type are selected.
                var componentHideStatusDetail = _unitOfWork.ComponentHideStatusDetailRepository.GetMany(p => p.TransType == TransId);
                // This tests the returned sequence, not whether it has rows, so a non-null empty
                // result still yields true.
                if (componentHideStatusDetail != null)
                {
                    _unitOfWork.ComponentHideStatusDetailRepository.Deletemuliple(componentHideStatusDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the component hide status details by type and name.
        /// </summary>
        /// <param name="ReportType">Type of the report.</param>
        /// <param name="ReportName">Name of the report.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName)
        {
            var result = false;
            if (ReportType != string.Empty && ReportName != string.Empty)
            {
                // ReportName is matched against TransType and ReportType against BodyName, with no
                // UserId filter, so every user's rows for that pair are selected.
                var componentHideStatusDetails = _unitOfWork.ComponentHideStatusDetailRepository.GetMany(p => p.TransType == ReportName && p.BodyName == ReportType);
                if (componentHideStatusDetails != null)
                {
                    // ToList takes a snapshot before deleting, so the source sequence is not
                    // enumerated while rows are being removed. Save runs once per row, so three
                    // matching rows mean three Delete and three Save calls, and rows saved before
                    // a failing Save are not rolled back here.
                    foreach (ComponentHideStatusDetail item in componentHideStatusDetails.ToList())
                    {
                        _unitOfWork.ComponentHideStatusDetailRepository.Delete(item);
                        _unitOfWork.Save();
                    }
                    // True is returned even when the snapshot was empty.
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets all component hide status detail.
        /// </summary>
        /// <returns>Returns <c>IEnumerable{ComponentHideStatusDetailEntity}</c></returns>
        public IEnumerable<ComponentHideStatusDetailEntity> GetAllComponentHideStatusDetail()
        {
            var componentHideList = _unitOfWork.ComponentHideStatusDetailRepository.GetAll().ToList();
            // With no rows the result is null rather than an empty list.
            return componentHideList.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<ComponentHideStatusDetail, ComponentHideStatusDetailEntity>().ReverseMap(); }).CreateMapper()
                    .Map<List<ComponentHideStatusDetail>, List<ComponentHideStatusDetailEntity>>(componentHideList)
                : null;
        }

        /// <summary>
        /// Gets the component hide status detail.
        /// </summary>
        /// <param name="TransactionType">Type of the transaction.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentHideStatusDetailEntity}</c></returns>
        public IEnumerable<ComponentHideStatusDetailEntity> GetComponentHideStatusDetail(string TransactionType, string UserId)
        {
            // All rows are read into memory before filtering, and the lazy Where runs twice: once
            // for Any and once for the ToList inside the map call.
            var hideStatusDetails = _unitOfWork.ComponentHideStatusDetailRepository.GetAll()
                .ToList().Where(p => p.TransType == TransactionType && p.UserId == UserId);
            if (hideStatusDetails.Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentHideStatusDetail, ComponentHideStatusDetailEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentHideStatusDetail>, List<ComponentHideStatusDetailEntity>>(hideStatusDetails.ToList());
            }
            return null;
        }

        /// <summary>
        /// Gets the component hide status details by type and name.
        /// </summary>
        /// <param name="ReportType">Type of the report.</param>
        /// <param name="ReportName">Name of the report.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentHideStatusDetailEntity}</c></returns>
        public IEnumerable<ComponentHideStatusDetailEntity> GetComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName, string UserId)
        {
            // Uses the same crossed matching as the delete by type and name, narrowed to one user;
            // the comparison is ordinal and case-sensitive.
            var result = _unitOfWork.ComponentHideStatusDetailRepository.GetAll()
                .ToList().Where(p => p.TransType == ReportName && p.BodyName == ReportType && p.UserId == UserId);
            if (result.Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentHideStatusDetail, ComponentHideStatusDetailEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentHideStatusDetail>, List<ComponentHideStatusDetailEntity>>(result.ToList());
            }
            return null;
        }

        public ComponentHideStatusDetailEntity GetComponentHideStatusDetailById(string Id)
        {
            // Returns null for an unknown Id; otherwise the row is mapped to an entity.
            var objDetails = _unitOfWork.ComponentHideStatusDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ComponentHideStatusDetail, ComponentHideStatusDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ComponentHideStatusDetail, ComponentHideStatusDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateComponentHideStatusDetail(string CompanyId, ComponentHideStatusDetailEntity componentHideStatusDetailEntity)
        {
            bool result = false;
            if (componentHideStatusDetailEntity != null)
            {
                // The row is fetched by the value passed as CompanyId, which serves as the
                // repository key here.
                var objDetails = _unitOfWork.ComponentHideStatusDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<ComponentHideStatusDetailEntity, DataModel.ComponentHideStatusDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Members shared by name are copied from the entity onto the loaded row in
                    // place before Update and Save. False means the entity was null or no row had
                    // that key.
                    mapper.Map(componentHideStatusDetailEntity, objDetails);
                    _unitOfWork.ComponentHideStatusDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
