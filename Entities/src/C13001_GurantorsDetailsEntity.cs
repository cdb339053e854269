/*
 * Holds one guarantor row of strings plus image bytes; every property is a reference type, so
 * unset ones stay null.
 */
namespace Entities
{
    public class C13001_GurantorsDetailsEntity
    {
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Description { get; set; }
        public byte[] Images { get; set; }
        public string VehicleName { get; set; }
        public string VehicleNo { get; set; }
    }
}
