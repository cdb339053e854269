/*
 * Records one AssignMaster string against a master given by MasterId and MasterType.
 */
namespace DataModel
{
    public class C10001_AssignMasterDetails
    {
        public string MasterId { get; set; }
        public string AssignMaster { get; set; }
        public string MasterType { get; set; }
    }
}
