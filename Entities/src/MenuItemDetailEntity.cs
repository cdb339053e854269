/*
 * One menu entry, with MenuId and ParentId, a type, level and order, an IsForm flag and a
 * DefaultSeries string.
 */
namespace Entities
{
    public class MenuItemDetailEntity
    {
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        public int ParentId { get; set; }
        /// <summary>
        /// MenuType and MenuLevel are bytes, so each holds only 0 to 255.
        /// </summary>
        public byte MenuType { get; set; }
        public bool IsForm { get; set; }

        public int Order { get; set; }
        public int ModuleId { get; set; }

        public byte MenuLevel { get; set; }
        public string DefaultSeries { get; set; }
    }
}
