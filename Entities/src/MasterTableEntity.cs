/*
 * Master row with MasterID and a nullable ParentId, nodelevel and Nodetype, so a row without a
 * parent or level keeps null.
 */
namespace Entities
{
    public class MasterTableEntity
    {
        public int MasterID
        { get; set; }

        public string MasterName
        { get; set; }

        public int? ParentId
        { get; set; }

        public int? nodelevel
        { get; set; }

        public string MasterType
        { get; set; }

        public bool? Nodetype
        { get; set; }
    }
}
