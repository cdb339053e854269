/*
 * Module record with an int id, a name and a nullable company id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ModuleDetail
    {
        public int ModuleId { get; set; }
        public string ModuleName { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
