/*
 * Turns stored menu item records into MenuItemDetailEntity objects and back, and runs their
 * create, read, update and delete through a unit of work taken from a static holder when the
 * service is built. Writes copy entity fields onto the record by hand, call the repository, then
 * Save. Reads fetch records, build a fresh AutoMapper configuration on each call and map them to
 * entities. The role-aware lookup builds its result from three separately fetched groups and
 * copies their fields by hand instead of using the mapper. Most lookups return null rather than an
 * empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
	public class MenuItemDetailService : IMenuItemDetailService
	{
		/// <summary>
		/// Assigned from the static UnitOfWorkOBJ._unitOfWork in the constructor, so every instance
		/// built while that field holds the same object shares it, and Save commits whatever
		/// changes are pending on it.
		/// </summary>
		private readonly UnitOfWork _unitOfWork;

		public MenuItemDetailService()
		{
			this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

        /// <summary>
        /// Copies every field, including MenuId, from the entity onto a new record. It inserts the
        /// record, saves, and returns MenuId read from the record after Save has run.
        /// </summary>
        public int CreateMenuItemDetail(MenuItemDetailEntity menuItemDetailEntity)
        {
            MenuItemDetail menuItemDetail = new MenuItemDetail
            {
                MenuId = menuItemDetailEntity.MenuId,
                MenuName=menuItemDetailEntity.MenuName,
                ParentId = menuItemDetailEntity.ParentId,
                MenuType = menuItemDetailEntity.MenuType,
                IsForm = menuItemDetailEntity.IsForm,
                Order = menuItemDetailEntity.Order, 
                ModuleId = menuItemDetailEntity.ModuleId,
                MenuLevel = menuItemDetailEntity.MenuLevel,
                DefaultSeries=menuItemDetailEntity.DefaultSeries
            };
            _unitOfWork.MenuItemDetailRepository.Insert(menuItemDetail);
            _unitOfWork.Save();
            return menuItemDetail.MenuId;
        }

        /// <summary>
        /// Returns true only when a record was found, deleted and saved. An empty id skips the
        /// lookup and returns false. A null id is not equal to string.Empty, so it still reaches
        /// GetByID.
        /// </summary>
        public bool DeleteMenuItemDetail(string MenuId)
        {
            bool flg = false;
            if (MenuId != string.Empty)
            {
                var menuItemDetail = this._unitOfWork.MenuItemDetailRepository.GetByID(MenuId);
                if (menuItemDetail != null)
                {
                    this._unitOfWork.MenuItemDetailRepository.Delete(menuItemDetail);
                    _unitOfWork.Save();
                    flg = true;
                }
            }

            return flg;
        }

		/// <summary>
		/// Returns null, not an empty sequence, when the repository holds no records. Callers must
		/// check for null before enumerating.
		/// </summary>
		public IEnumerable<MenuItemDetailEntity> GetAllMenuItemDetail()
		{
			List<MenuItemDetail> MenuItemDetails = _unitOfWork.MenuItemDetailRepository.GetAll().ToList();
			if (MenuItemDetails.Any())
			{
				// The configuration is rebuilt on every call. ReverseMap also registers the
				// entity-to-record direction, although only record-to-entity is used here.
				var config = new MapperConfiguration(cfg =>
				{
                    cfg.CreateMap<MenuItemDetail, MenuItemDetailEntity>().ReverseMap();
				});

				IMapper mapper = config.CreateMapper();

                List<MenuItemDetailEntity> EntityResult = mapper.Map<List<MenuItemDetail>, List<MenuItemDetailEntity>>(MenuItemDetails);

                return EntityResult.ToList();
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// Keeps records whose ModuleId, converted to int, is in ModuleIds. A null ModuleIds list
        /// or no matches both give null.
        /// </summary>
        public IEnumerable<MenuItemDetailEntity> GetMenuItemDetail(IEnumerable<int> ModuleIds)
        {
            if (ModuleIds != null)
            {
                List<MenuItemDetail> MenuItemDetails = _unitOfWork.MenuItemDetailRepository.GetMany(p => ModuleIds.Contains(Convert.ToInt32(p.ModuleId))).ToList();
                if (MenuItemDetails.Any())
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<MenuItemDetail, MenuItemDetailEntity>().ReverseMap();
                    });

                    IMapper mapper = config.CreateMapper();

                    List<MenuItemDetailEntity> EntityResult = mapper.Map<List<MenuItemDetail>, List<MenuItemDetailEntity>>(MenuItemDetails);

                    return EntityResult.ToList();
                }
            }
            
            return null;
        }

        /// <summary>
        /// For a RoleId equal to the literal below, returns every item in the given modules plus
        /// all non-form items at MenuLevel 0 from any module, or null if none match. For any other
        /// role, returns an empty or filled list, never null. That list holds top-level menus
        /// first, then sub-menus the role may select, then forms it may access.
        /// </summary>
        public IEnumerable<MenuItemDetailEntity> GetMenuItemDetail(IEnumerable<int> ModuleIds, string RoleId)
        {
            if (RoleId == "111111")
            {
                List<MenuItemDetail> MenuItemDetails = _unitOfWork.MenuItemDetailRepository.GetMany(p => ModuleIds.Contains(Convert.ToInt32(p.ModuleId)) || (p.IsForm == false && p.MenuLevel == 0)).ToList();
                if (MenuItemDetails.Any())
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<MenuItemDetail, MenuItemDetailEntity>().ReverseMap();
                    });

                    IMapper mapper = config.CreateMapper();
                    List<MenuItemDetailEntity> EntityResult = mapper.Map<List<MenuItemDetail>, List<MenuItemDetailEntity>>(MenuItemDetails);

                    return EntityResult.ToList();
                }
            }
            else
            {
                // Non-form items at MenuLevel 0 in the requested modules are included without any
                // role check.
                List<MenuItemDetail> MenuItemDetails = _unitOfWork.MenuItemDetailRepository.GetMany(p => ModuleIds.Contains(Convert.ToInt32(p.ModuleId)) && (p.IsForm == false && p.MenuLevel == 0)).ToList();
                // Non-form items below the top level are kept only when the role has a CanSelect
                // row for their module. A null MenuLevel counts as 0, so such items are excluded
                // here. It is an inner join, so an item appears once per matching role-module row.
                var list1 = (from pp in _unitOfWork.MenuItemDetailRepository.GetMany(p => ModuleIds.Contains(Convert.ToInt32(p.ModuleId)) && (p.IsForm == false && (p.MenuLevel ?? 0) > 0)).ToList()
                             join aa in _unitOfWork.UseRoleModuleDetailRepository.GetMany(j => j.RoleId == RoleId && j.CanSelect == true).ToList() on pp.ModuleId equals aa.ModuleId
                             select new
                             {
                                 MenuId = pp.MenuId,
                                 IsForm = pp.IsForm,
                                 MenuLevel = pp.MenuLevel,
                                 MenuName = pp.MenuName,
                                 MenuType = pp.MenuType,
                                 ModuleId = pp.ModuleId,
                                 Order = pp.Order,
                                 ParentId = pp.ParentId,
                                 DefaultSeries=pp.DefaultSeries
                             }
                              ).ToList();

                // Forms are matched by their MenuId against FormId in the role's CanAccess rows.
                // MenuId is cast to int? so both join keys have the same type.
                var list2 = (from pp in _unitOfWork.MenuItemDetailRepository.GetMany(p => ModuleIds.Contains(Convert.ToInt32(p.ModuleId)) && p.IsForm == true ).ToList()
                             join aa in _unitOfWork.UseRoleRightDetailRepository.GetMany(j => j.RoleId == RoleId && j.CanAccess == true).ToList() on (int?)pp.MenuId equals aa.FormId
                             select new
                             {
                                 MenuId = pp.MenuId,
                                 IsForm = pp.IsForm,
                                 MenuLevel = pp.MenuLevel,
                                 MenuName = pp.MenuName,
                                 MenuType = pp.MenuType,
                                 ModuleId = pp.ModuleId,
                                 Order = pp.Order,
                                 ParentId = pp.ParentId,
                                 DefaultSeries=pp.DefaultSeries
                             }
                            ).ToList();

                List<MenuItemDetailEntity> EntityResult = new List<MenuItemDetailEntity>();

                // The three groups are appended in this order, and no sorting follows, so callers
                // see them grouped rather than by Order. The Convert calls turn a null nullable
                // value into 0 or false. Convert.ToByte throws OverflowException for values above
                // 255.
                if (MenuItemDetails != null)
                    for (int i = 0; i < MenuItemDetails.ToList().Count; i++)
                    {
                        MenuItemDetailEntity entity = new MenuItemDetailEntity();
                        entity.MenuId = MenuItemDetails.ToList()[i].MenuId;
                        entity.IsForm = Convert.ToBoolean(MenuItemDetails.ToList()[i].IsForm);
                        entity.MenuLevel = Convert.ToByte(MenuItemDetails.ToList()[i].MenuLevel);
                        entity.MenuName = MenuItemDetails.ToList()[i].MenuName;
                        entity.MenuType = Convert.ToByte(MenuItemDetails.ToList()[i].MenuType);
                        entity.ModuleId = Convert.ToInt32(MenuItemDetails.ToList()[i].ModuleId);
                        entity.Order = Convert.ToInt32(MenuItemDetails.ToList()[i].Order);
                        entity.ParentId = Convert.ToInt32(MenuItemDetails.ToList()[i].ParentId);
                        entity.DefaultSeries = Convert.ToString(MenuItemDetails.ToList()[i].DefaultSeries);
                        EntityResult.Add(entity);
                    }

                if (list1 != null)
                    for (int i = 0; i < list1.ToList().Count; i++)
                    {
                        MenuItemDetailEntity entity = new MenuItemDetailEntity();
                        entity.MenuId = list1.ToList()[i].MenuId;
                        entity.IsForm = Convert.ToBoolean(list1.ToList()[i].IsForm);
                        entity.MenuLevel = Convert.ToByte(list1.ToList()[i].MenuLevel);
                        entity.MenuName = list1.ToList()[i].MenuName;
                        entity.MenuType = Convert.ToByte(list1.ToList()[i].MenuType);
                        entity.ModuleId = Convert.ToInt32(list1.ToList()[i].ModuleId);
                        entity.Order = Convert.ToInt32(list1.ToList()[i].Order);
                        entity.ParentId = Convert.ToInt32(list1.ToList()[i].ParentId);
                        entity.DefaultSeries = Convert.ToString(list1.ToList()[i].DefaultSeries);
                        EntityResult.Add(entity);
                    }

                if (list2 != null)
                    for (int i = 0; i < list2.ToList().Count; i++)
                    {
                        MenuItemDetailEntity entity = new MenuItemDetailEntity();
                        entity.MenuId = list2.ToList()[i].MenuId;
                        entity.IsForm = Convert.ToBoolean(list2.ToList()[i].IsForm);
                        entity.MenuLevel = Convert.ToByte(list2.ToList()[i].MenuLevel);
                        entity.MenuName = list2.ToList()[i].MenuName;
                        entity.MenuType = Convert.ToByte(list2.ToList()[i].MenuType);
                        entity.ModuleId = Convert.ToInt32(list2.ToList()[i].ModuleId);
                        entity.Order = Convert.ToInt32(list2.ToList()[i].Order);
                        entity.ParentId = Convert.ToInt32(list2.ToList()[i].ParentId);
                        entity.DefaultSeries = Convert.ToString(list2.ToList()[i].DefaultSeries);
                        EntityResult.Add(entity);
                    }

                return EntityResult;
            }

            return null;
        }

		/// <summary>
		/// The string is converted with Convert.ToInt32 before lookup. For example, "42" looks up
		/// key 42, a null string looks up key 0, and "abc" throws FormatException. Returns null
		/// when no record has that key.
		/// </summary>
		public MenuItemDetailEntity GetMenuItemDetailById(string CompanyId)
		{
			var menuItemDetail = _unitOfWork.MenuItemDetailRepository.GetByID(Convert.ToInt32(CompanyId));
			if (menuItemDetail != null)
			{
				var config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<MenuItemDetail, MenuItemDetailEntity>().ReverseMap();
				});

				IMapper mapper = config.CreateMapper();
				MenuItemDetailEntity EntityResult = mapper.Map<MenuItemDetail, MenuItemDetailEntity>(menuItemDetail);

                return EntityResult;
            }
			else
            {
                return null;
            }
		}

        /// <summary>
        /// Looks the record up by MenuId as given and overwrites every field except MenuId, so the
        /// key never changes even if the entity carries a different one. Returns false when the
        /// entity is null or no record is found. Otherwise it updates, saves and returns true.
        /// </summary>
        public bool UpdateMenuItemDetail(string MenuId, MenuItemDetailEntity menuItemDetailEntity)
        {
            bool flg = false;
            if (menuItemDetailEntity != null)
            {
                var menuItemDetail = this._unitOfWork.MenuItemDetailRepository.GetByID(MenuId);
                if (menuItemDetail != null)
                {
                    menuItemDetail.MenuName = menuItemDetailEntity.MenuName;
                    menuItemDetail.ParentId = menuItemDetailEntity.ParentId;
                    menuItemDetail.MenuType = menuItemDetailEntity.MenuType;
                    menuItemDetail.IsForm = menuItemDetailEntity.IsForm;
                    menuItemDetail.Order = menuItemDetailEntity.Order;
                    menuItemDetail.ModuleId = menuItemDetailEntity.ModuleId;
                    menuItemDetail.MenuLevel = menuItemDetailEntity.MenuLevel;
                    menuItemDetail.DefaultSeries = menuItemDetailEntity.DefaultSeries;
                    this._unitOfWork.MenuItemDetailRepository.Update(menuItemDetail);
                    _unitOfWork.Save();
                    flg = true;
                }
            }

            return flg;
        }
    }
}
