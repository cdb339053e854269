/*
 * Links a master, given by MasterId and MasterType, to an AUOM value; all three are strings.
 */
namespace Entities
{
    public class C10001_AssignAUOMEntity
    {
        public string MasterId { get; set; }
        public string AUOM { get; set; }
        public string MasterType { get; set; }
    }
}
