/*
 * Links a master name to an account type and a master type, all kept as text.
 */
namespace Entities
{
    public class MasterAccountTypeEntity
    {
        public string MasterName
        { get; set; }

        public string AccountType
        { get; set; }

        public string MasterType
        { get; set; }
    }
}
