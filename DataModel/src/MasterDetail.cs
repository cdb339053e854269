/*
 * Node record keyed by an int NodeID, with a name, nullable parent id and byte level, and nullable
 * node type, master type, company id and status fields.
 */
using System;
using Entities;


namespace DataModel
{
    public partial class MasterDetail
    {
        public int NodeID { get; set; }
        public string Name { get; set; }
        public Nullable<int> ParentId { get; set; }
        public Nullable<byte> NodeLevel { get; set; }
        public Nullable<bool> NodeType { get; set; }
        public Nullable<int> MasterType { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<bool> status { get; set; }
    }
}
