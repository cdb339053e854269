/*
 * Carries a set of values as auto-properties with no logic or validation.
 */
namespace Entities
{
    public class C13001_LoanVehicleDetailsEntity
    {
        public string TransId { get; set; }
        public string CompanyName { get; set; }
        public string VehicleName { get; set; }
        public string Colour { get; set; }
        public string ChassisNo { get; set; }
        public string EngineNo { get; set; }
        public string Model { get; set; }
        public string Other { get; set; }
        /// <summary>
        /// VImage1 to VImage3 and VImagepath1 to VImagepath3 are independent members that start
        /// null; nothing here keeps them in step.
        /// </summary>
        public byte[] VImage1 { get; set; }
        public byte[] VImage2 { get; set; }
        public byte[] VImage3 { get; set; }
        public string VImagepath1 { get; set; }
        public string VImagepath2 { get; set; }
        public string VImagepath3 { get; set; }
        public string VehicleNo { get; set; }
    }
}
