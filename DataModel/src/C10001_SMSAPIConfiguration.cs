/*
 * Holds one SMS API string under a long ID.
 */
namespace DataModel
{
    public class C10001_SMSAPIConfiguration
    {
        public long ID { get; set; }
        public string API { get; set; }
    }
}
