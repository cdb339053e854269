/*
 * Pairs a master name with an integer code for one company.
 */
namespace Entities
{
    public class MasterCodeDetailEntity
    {
        public string MasterName
        { get; set; }

        public int Code
        { get; set; }

        public string CompanyId
        { get; set; }
    }
}
