/*
 * Declares reading, creating, updating and deleting menu items, plus two lookups by a set of
 * module ids, one of them narrowed further by RoleId.
 */
using Entities;
using System.Collections.Generic;
namespace Services
{
    public interface IMenuItemDetailService
    {
        /// <summary>
        /// This single-item lookup takes a CompanyId, while update and delete take a MenuId.
        /// </summary>
        MenuItemDetailEntity GetMenuItemDetailById(string CompanyId);
        IEnumerable<MenuItemDetailEntity> GetAllMenuItemDetail();
        /// <summary>
        /// Create returns an int, while update and delete return a bool.
        /// </summary>
        int CreateMenuItemDetail(MenuItemDetailEntity menuItemDetailEntity);
        bool UpdateMenuItemDetail(string MenuId, MenuItemDetailEntity menuItemDetailEntity);
        bool DeleteMenuItemDetail(string MenuId);
        IEnumerable<MenuItemDetailEntity> GetMenuItemDetail(IEnumerable<int> ModuleIds);
        IEnumerable<MenuItemDetailEntity> GetMenuItemDetail(IEnumerable<int> ModuleIds, string RoleId);
    }
}
