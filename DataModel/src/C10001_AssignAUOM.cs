/*
 * Links a master, by id and type, to one AUOM string, with a long Id for the row itself.
 */
namespace DataModel
{
    public class C10001_AssignAUOM
    {
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string AUOM { get; set; }
        public string MasterType { get; set; }
    }
}
