/*
 * Node record linking NodeID to ParentId, with a byte NodeLevel limited to 0 to 255, a bool
 * NodeType, integer MasterType and CompanyId, and a status flag.
 */
namespace Entities
{
    public class MasterDetailEntity
    {
        public int NodeID
        { get; set; }

        public string Name
        { get; set; }

        public int ParentId
        { get; set; }

        public byte NodeLevel
        { get; set; }

        public bool NodeType
        { get; set; }

        public int MasterType
        { get; set; }

        public int CompanyId
        { get; set; }

        public bool status
        { get; set; }
    }
}
