/*
 * Holds an AccountNo and an int PrintLint for a company; PrintLint is zero when unset.
 */
namespace Entities
{
    public class PrintPassBookEntity
    {
        public string AccountNo { get; set; }
        public int PrintLint { get; set; }
        public string CompanyId { get; set; }
    }
}
