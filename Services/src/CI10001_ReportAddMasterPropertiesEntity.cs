/*
 * Declares an entity class that has only an empty public constructor.
 */
namespace Services
{
 public   class CI10001_ReportAddMasterPropertiesEntity
    {
        public CI10001_ReportAddMasterPropertiesEntity()
        {

        }
    }
}
