/*
 * Moves dashboard menu entries, each carrying MenuItemType, MenuItem, RoleId, UserId and OrderNo,
 * between Entities types and the DataModel objects held by the unit of work's dashboard
 * repository. Writes convert entities by hand or with an AutoMapper map built per call, pass them
 * to the repository and then call Save. Reads and the bulk delete select entries by UserId, while
 * the by-id read and the update use GetByID with a single string key.
 */
using AutoMapper;

namespace Services
{
    using System.Collections.Generic;
    using System.Linq;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using Resolver;

    /// <summary>
    /// Implementation of the dashboard form detail services interface
    /// </summary>
    public class CDashBordFormDetailServices : IDashBordFormDetailServices
    {
        /// <summary>
        /// Unit of work object in private scope
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public CDashBordFormDetailServices()
        {
             // Uses the static UnitOfWorkOBJ._unitOfWork, the same instance the other services
             // read.
             _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// Create dashboard form detail object
        /// </summary>
        /// <param name="DashBordFormDetailsEntity">DashBordFormDetailEntity</param>
        /// <returns>string</returns>
        public string CreateDashBordFormDetails(DashBordFormDetailEntity DashBordFormDetailsEntity)
        {
            // Only the five listed fields are copied; other DataModel properties stay at their
            // defaults.
            DashBordFormDetail objDashBordFormDetail = new DashBordFormDetail
            {
                MenuItemType = DashBordFormDetailsEntity.MenuItemType,
                MenuItem = DashBordFormDetailsEntity.MenuItem,
                RoleId = DashBordFormDetailsEntity.RoleId,
                UserId = DashBordFormDetailsEntity.UserId,
                OrderNo = DashBordFormDetailsEntity.OrderNo,
            };
            _unitOfWork.DashBordFormDetailRepository.Insert(objDashBordFormDetail);
            _unitOfWork.Save();
            // Returns the MenuItem the caller supplied, not a key assigned on insert.
            return objDashBordFormDetail.MenuItem;
        }

        public bool CreateDashBordFormDetails(List<DashBordFormDetailEntity> lstDashBordFormDetailsEntity)
        {
            // ToList throws on a null list; an empty list skips insert and Save but still returns
            // true.
            var lstitem = lstDashBordFormDetailsEntity.ToList();
            if (lstitem.Any())
            {
                var config = new MapperConfiguration(cfg => 
                {
                    cfg.CreateMap<DashBordFormDetailEntity, DashBordFormDetail>();
                });

                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DashBordFormDetailEntity>, List<DashBordFormDetail>>(lstitem);
                _unitOfWork.DashBordFormDetailRepository.InsertMultiple(result);
                _unitOfWork.Save();              

            }
            return true;
        }

        /// <summary>
        /// Delete dashboard form detail objects of a user
        /// </summary>
        /// <param name="userId">userId</param>
        /// <returns>bool</returns>
        public bool DeleteDashBordFormDetails(string userId)
        {

            bool returnResult = false;
            // A null userId is not equal to string.Empty, so only the empty string skips the
            // query.
            if (userId != string.Empty)
            {
                var result = _unitOfWork.DashBordFormDetailRepository.GetMany(p => p.UserId == userId);
                // True signals that Deletemuliple and Save ran, not that any entry belonged to
                // this user.
                if (result != null)
                {
                    _unitOfWork.DashBordFormDetailRepository.Deletemuliple(result);
                    _unitOfWork.Save();
                    returnResult = true;
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Get dashboard form details for the user id passed
        /// </summary>
        /// <param name="Userid">Userid</param>
        /// <returns>IEnumerable<DashBordFormDetailEntity></returns>
        public IEnumerable<DashBordFormDetailEntity> GetDashBordFormDetails(string Userid)
        {
            // Selects the entries whose UserId equals the argument; the order they come back in is
            // whatever GetMany yields, since OrderNo is not used for sorting here.
            var dashBordFormDetail = _unitOfWork.DashBordFormDetailRepository.GetMany(p => p.UserId == Userid).ToList();

            if (dashBordFormDetail.Any())
            {
                ///// define maping for configuration
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<DashBordFormDetail, DashBordFormDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DashBordFormDetail>, List<DashBordFormDetailEntity>>(dashBordFormDetail.ToList());
                return result;
            }
            // No entries for the user gives null, not an empty list.
            return null;
        }

        /// <summary>
        /// Passes the userId argument straight to GetByID as the lookup key and maps the single
        /// result; null when nothing is found.
        /// </summary>
        public DashBordFormDetailEntity GetDashBordFormDetailsById(string userId)
        {
            var objDetails = _unitOfWork.DashBordFormDetailRepository.GetByID(userId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.DashBordFormDetail, DashBordFormDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.DashBordFormDetail, DashBordFormDetailEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Looks the entry up by GetByID with CompanyId, copies the entity onto it in place, then
        /// updates and saves; false for a null entity or a missing entry.
        /// </summary>
        public bool UpdatDashBordFormDetails(string CompanyId, DashBordFormDetailEntity DashBordFormDetailsEntity)
        {
            bool result = false;
            if (DashBordFormDetailsEntity != null)
            {
                var objDetails = _unitOfWork.DashBordFormDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<DashBordFormDetailEntity, DataModel.DashBordFormDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every same-named property, UserId and RoleId included, is overwritten on the
                    // loaded object.
                    mapper.Map(DashBordFormDetailsEntity, objDetails);
                    _unitOfWork.DashBordFormDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads all entries regardless of user and returns null, not an empty list, when there are
        /// none.
        /// </summary>
        public IEnumerable<DashBordFormDetailEntity> GetAllDashBordFormDetails()
        {
            var lstDetails = _unitOfWork.DashBordFormDetailRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.DashBordFormDetail, DashBordFormDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.DashBordFormDetail>, List<DashBordFormDetailEntity>>(lstDetails);
            }
            return null;
        }
    }
}
