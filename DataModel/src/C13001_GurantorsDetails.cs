/*
 * Guarantor entry for a transaction, carrying member number and name, a description, images as a
 * byte array, and vehicle name and number.
 */
using Entities;

namespace DataModel
{
    public class C13001_GurantorsDetails
    {
        public long Id { get; set; }

        public string TransId { get; set; }

        public string MemberNo { get; set; }

        public string MemberName { get; set; }

        public string Description { get; set; }

        public byte[] Images { get; set; }

        public string VehicleName { get; set; }

        public string VehicleNo { get; set; }


    }
}
