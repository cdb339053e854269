/*
 * Settings row of four bool flags, named FinancialYear, Branch, Role and User, with an int
 * CompanyId where other entities use a string.
 */
namespace Entities
{
    public class VoucherSettingsDetailEntity
    {

        public int Id { get; set; }
        public bool FinancialYear { get; set; }
        public bool Branch { get; set; }
        public bool Role { get; set; }
        public bool User { get; set; }
        public int CompanyId { get; set; }
    }
}
