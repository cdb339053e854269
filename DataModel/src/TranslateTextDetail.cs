/*
 * Maps an original name to a display name for a company name, keyed by a long Id.
 */
using Entities;

namespace DataModel
{
    public partial class TranslateTextDetail
    {
        public long Id { get; set; }
        public string CompanyName { get; set; }
        public string OriginalName { get; set; }
        public string DisplayName { get; set; }
    }
}
