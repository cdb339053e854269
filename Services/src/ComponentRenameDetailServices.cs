/*
 * Stores per-user component renames, each row pairing a ComponentName with a ComponentRename for
 * one transaction type and body name. Creation and updates stage changes on a repository of the
 * shared unit of work and commit with Save. Reads map rows to Entities objects through a per-call
 * AutoMapper configuration and return null when nothing matches. Three deletes cover different
 * scopes: one component for one user, all rows for a body name and transaction type pair, and all
 * rows of a transaction type. Unlike the other read services here, the filtered reads pass their
 * predicate to GetMany instead of loading the whole table first.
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
    public class ComponentRenameDetailServices : IComponentRenameDetailServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork when constructed, so instances built
        /// while that static holds the same object share its repositories and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentRenameDetailServices" /> class.
        /// </summary>
        public ComponentRenameDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Creates the component rename detail.
        /// </summary>
        /// <param name="componentRenameDetailDetailEntity">The component rename detail detail entity.</param>
        /// <returns>Returns <c>string</c></returns>
        public string CreateComponentRenameDetail(ComponentRenameDetailEntity componentRenameDetailDetailEntity)
        {
            // Copies each member by hand, including both ComponentName and ComponentRename, so a
            // member added to both types must also be listed here.
            var ComponentRenameDetail = new ComponentRenameDetail
            {
                ComponentId = componentRenameDetailDetailEntity.ComponentId,
                UserId = componentRenameDetailDetailEntity.UserId,
                TransType = componentRenameDetailDetailEntity.TransType,
                BodyName = componentRenameDetailDetailEntity.BodyName,
                ComponentName = componentRenameDetailDetailEntity.ComponentName,
                ComponentRename = componentRenameDetailDetailEntity.ComponentRename,
                CompanyId = componentRenameDetailDetailEntity.CompanyId
            };
            _unitOfWork.ComponentRenameDetailRepository.Insert(ComponentRenameDetail);
            _unitOfWork.Save();
            // Returns the input's CompanyId, not a key created by the insert.
            return ComponentRenameDetail.CompanyId;
        }

        /// <summary>
        /// Deletes the component rename.
        /// </summary>
        /// <param name="transactionName">Name of the transaction.</param>
        /// <param name="bodyName">Name of the body.</param>
        /// <param name="componentId">Type of the component.</param>
        /// <param name="UserId"> UserId</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentRename(string transactionName, string bodyName, string componentId, string UserId)
        {
            var result = false;
            // UserId is not part of this emptiness test, and null values pass it because only the
            // empty string is compared.
            if (transactionName != string.Empty && bodyName != string.Empty && componentId != string.Empty)
            {
                // All four values must match exactly, which selects one user's rename of one
                // component in one body and transaction type. If the criteria match several rows,
                // all of them are removed.
                var componentRenameDetail = _unitOfWork.ComponentRenameDetailRepository.GetMany(p =>
                        p.TransType == transactionName && p.BodyName == bodyName && p.ComponentId == componentId && p.UserId == UserId);
                // The null test is on the sequence itself, so an empty match still reports true
                // after Save.
                if (componentRenameDetail != null)
                {
                    _unitOfWork.ComponentRenameDetailRepository.Deletemuliple(componentRenameDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the component rename by type and name.
        /// </summary>
        /// <param name="ReporType">Type of the repor.</param>
        /// <param name="ReportName">Name of the report.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentRenameByTypeAndName(string ReporType, string ReportName)
        {
            var result = false;
            if (ReporType != string.Empty && ReportName != string.Empty)
            {
                // ReportName is compared with TransType and ReporType with BodyName, across all
                // users.
                var componentRenameDetail = _unitOfWork.ComponentRenameDetailRepository
                    .GetMany(p => p.TransType == ReportName && p.BodyName == ReporType);
                if (componentRenameDetail != null)
                {
                    // The ToList snapshot keeps the source from being enumerated during deletion.
                    // Each row is saved on its own, so two matches lead to two Delete and two Save
                    // calls.
                    foreach (ComponentRenameDetail item in componentRenameDetail.ToList())
                    {
                        _unitOfWork.ComponentRenameDetailRepository.Delete(item);
                        _unitOfWork.Save();
                    }
                    // Reports true even if nothing matched, as long as GetMany returned a
                    // sequence.
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the component rename detail.
        /// </summary>
        /// <param name="TransId">The Transaction identifier.</param>
        /// <returns>Returns <c>bool</c></returns>
        public bool DeleteComponentRenameDetail(string TransId)
        {
            var result = false;
            if (TransId != string.Empty)
            {
                // Only TransType is compared with TransId, so every user's rows for every body
                // name in that transaction type are removed, with one Save per row as in the
                // method above.
                var componentRenameDetail = _unitOfWork.ComponentRenameDetailRepository.GetMany(p => p.TransType == TransId);
                if (componentRenameDetail != null)
                {
                    foreach (ComponentRenameDetail item in componentRenameDetail.ToList())
                    {
                        _unitOfWork.ComponentRenameDetailRepository.Delete(item);
                        _unitOfWork.Save();
                    }
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets all component rename detail.
        /// </summary>
        /// <returns>Returns <c>IEnumerable{ComponentRenameDetailEntity}</c></returns>
        public IEnumerable<ComponentRenameDetailEntity> GetAllComponentRenameDetail()
        {
            var renameDetails = _unitOfWork.ComponentRenameDetailRepository.GetAll().ToList();
            // An empty table yields null instead of an empty list.
            return renameDetails.Any()
                ? new MapperConfiguration(cfg => { cfg.CreateMap<ComponentRenameDetail, ComponentRenameDetailEntity>().ReverseMap(); }).CreateMapper()
                    .Map<List<ComponentRenameDetail>, List<ComponentRenameDetailEntity>>(renameDetails)
                : null;
        }

        /// <summary>
        /// Gets the component rename detail.
        /// </summary>
        /// <param name="TransactionType">Type of the transaction.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentRenameDetailEntity}</c></returns>
        public IEnumerable<ComponentRenameDetailEntity> GetComponentRenameDetail(string TransactionType, string UserId)
        {
            // The predicate is passed to GetMany, so filtering happens wherever that repository
            // applies it. The result is enumerated twice, by Any and by ToList.
            var componentRenameDetail = _unitOfWork.ComponentRenameDetailRepository.GetMany(p => p.TransType == TransactionType && p.UserId == UserId);
            if (componentRenameDetail.Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentRenameDetail, ComponentRenameDetailEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentRenameDetail>, List<ComponentRenameDetailEntity>>(componentRenameDetail.ToList());
            }
            return null;
        }

        /// <summary>
        /// Gets the component rename details by type and name.
        /// </summary>
        /// <param name="reportType">Type of the report.</param>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <returns>Returns <c>IEnumerable{ComponentRenameDetailEntity}</c></returns>
        public IEnumerable<ComponentRenameDetailEntity> GetComponentRenameDetailsByTypeAndName(string reportType, string reportName, string UserId)
        {
            // reportName matches TransType and reportType matches BodyName, the same crossing as
            // DeleteComponentRenameByTypeAndName, narrowed to one user.
            var componentRenameDetail = _unitOfWork.ComponentRenameDetailRepository.GetMany(p =>
                                                            p.TransType == reportName && p.BodyName == reportType && p.UserId == UserId);
            if (componentRenameDetail.Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<ComponentRenameDetail, ComponentRenameDetailEntity>().ReverseMap(); })
                    .CreateMapper().Map<List<ComponentRenameDetail>, List<ComponentRenameDetailEntity>>(componentRenameDetail.ToList());
            }
            return null;
        }

        public ComponentRenameDetailEntity GetComponentRenameDetailById(string Id)
        {
            // Returns null for an unknown Id; otherwise the row is mapped by a configuration built
            // for this call.
            var objDetails = _unitOfWork.ComponentRenameDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ComponentRenameDetail, ComponentRenameDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ComponentRenameDetail, ComponentRenameDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateComponentRenameDetail(string Id, ComponentRenameDetailEntity componentRenameDetailEntity)
        {
            bool result = false;
            if (componentRenameDetailEntity != null)
            {
                // The row is chosen by Id alone; the entity only supplies the new values.
                var objDetails = _unitOfWork.ComponentRenameDetailRepository.GetByID(Id);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<ComponentRenameDetailEntity, DataModel.ComponentRenameDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites the loaded row's members that share names with the entity, then
                    // Update and Save persist the change. False means a null entity or no row with
                    // that Id.
                    mapper.Map(componentRenameDetailEntity, objDetails);
                    _unitOfWork.ComponentRenameDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
