/*
 * Holds three int fields, MasterName, AssignBranch and MasterType, each zero until set.
 */
namespace Entities
{
    public class C10001_AssignBrachesToMastersEntity
    {
        public int MasterName { get; set; }
        public int AssignBranch { get; set; }
        public int MasterType { get; set; }
    }
}
