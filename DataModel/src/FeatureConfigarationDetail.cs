/*
 * Feature entry with a name, nullable status, default value, and nullable parent and module ids; a
 * null ParentId leaves the entry without a parent.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class FeatureConfigarationDetail
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Nullable<bool> Status { get; set; }
        public Nullable<int> ParentId { get; set; }
        public string DefaultValue { get; set; }
        public Nullable<int> ModuleId { get; set; }
    }
}
