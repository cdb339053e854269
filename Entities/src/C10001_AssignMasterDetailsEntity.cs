/*
 * Links one master, given by MasterId and MasterType, to another given in AssignMaster, all as
 * strings.
 */
namespace Entities
{
    public class C10001_AssignMasterDetailsEntity
    {
        public string MasterId { get; set; }
        public string AssignMaster { get; set; }
        public string MasterType { get; set; }
    }
}
