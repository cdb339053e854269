/*
 * Assigns a Code to a master given by MasterId and MasterType, with ProductType as extra text; all
 * four fields are strings.
 */
namespace Entities
{
    public class C10001_AssignHSNCodeEntity
    {
        public string MasterId { get; set; }
        public string Code { get; set; }
        public string MasterType { get; set; }
        public string ProductType { get; set; }
    }
}
