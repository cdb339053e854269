/*
 * Holds Minimum, Maximum and ReOrder levels for a master as ints, each zero until set.
 */
namespace Entities
{
    public class C12001_ProductOrderDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int ReOrder { get; set; }
    }
}
