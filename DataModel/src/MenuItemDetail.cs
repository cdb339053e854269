/*
 * Menu entry with an id, name and default series string; every numeric or flag field except MenuId
 * is nullable, so parent, type, form flag, order, module and level may be absent.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class MenuItemDetail
    {
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        public Nullable<int> ParentId { get; set; }
        public Nullable<byte> MenuType { get; set; }
        public Nullable<bool> IsForm { get; set; }
        public Nullable<int> Order { get; set; }
        public Nullable<int> ModuleId { get; set; }
        public Nullable<byte> MenuLevel { get; set; }
        public string DefaultSeries { get; set; }
    }
}
