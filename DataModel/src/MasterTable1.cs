/*
 * Master record with an int MasterID, a name, nullable parent id and level, a string master type
 * and a nullable node-type flag.
 */
using System;
using Entities;

namespace DataModel
{
   public partial class MasterTable1
    {
        public int MasterID { get; set; }
        public string MasterName { get; set; }
        public Nullable<int> ParentId { get; set; }
        public Nullable<int> nodelevel { get; set; }
        public string MasterType { get; set; }
        public Nullable<bool> Nodetype { get; set; }
    }
}
