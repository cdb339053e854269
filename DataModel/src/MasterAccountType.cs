/*
 * Associates a master name with an account type and a master type, all strings.
 */
using Entities;

namespace DataModel
{
    public partial class MasterAccountType
    {
        public string MasterName { get; set; }
        public string AccountType { get; set; }
        public string MasterType { get; set; }
    }
}
