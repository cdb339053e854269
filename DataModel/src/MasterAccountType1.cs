/*
 * Declared as a distinct class with the same three string fields as MasterAccountType.
 */
using Entities;

namespace DataModel
{
    public partial class MasterAccountType1
    {
        public string MasterName { get; set; }
        public string AccountType { get; set; }
        public string MasterType { get; set; }
    }
}
