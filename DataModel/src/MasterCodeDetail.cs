/*
 * Maps a master name and company id to a nullable integer code.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class MasterCodeDetail
    {
        public string MasterName { get; set; }
        public Nullable<int> Code { get; set; }
        public string CompanyId { get; set; }
    }
}
