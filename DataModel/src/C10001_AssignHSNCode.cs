/*
 * Assigns an HSN code string and a product type to a master identified by MasterId and MasterType.
 */
namespace DataModel
{
    public class C10001_AssignHSNCode
    {
        public string MasterId { get; set; }
        public string Code { get; set; }
        public string MasterType { get; set; }
        public string ProductType { get; set; }
    }
}
