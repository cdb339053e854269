/*
 * Holds one SMS API setting as a string, with a long ID.
 */
namespace Entities
{
    public class C10001_SMSAPIConfigurationEntity
    {
        public long ID { get; set; }
        public string API { get; set; }
    }
}
