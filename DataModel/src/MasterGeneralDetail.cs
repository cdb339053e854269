using Entities;

namespace DataModel
{
    public partial class MasterGeneralDetail
    {
        public string MasterName { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        public string CompanyId { get; set; }
    }
}
