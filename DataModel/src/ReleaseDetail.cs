/*
 * Carries one release number, stored as a string rather than a numeric type.
 */
using Entities;

namespace DataModel
{
    public partial class ReleaseDetail
    {
        public string ReleaseNumber { get; set; }
    }
}
