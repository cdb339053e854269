/*
 * Holds the configuration for one Branch: a FormatType plus path strings for import, export,
 * photos, signatures, print formats, and several image and document types.
 */
namespace Entities
{
    public class C13001_MachineConfigDetailsEntity
    {
        public long Id { get; set; }
        public string FormatType { get; set; }
        /// <summary>
        /// Each path is a plain string, and this type does not check that it exists or is well
        /// formed.
        /// </summary>
        public string ImportPath { get; set; }
        public string Branch { get; set; }
        public string ExportPath { get; set; }
        public string PhotoPath { get; set; }
        public string SignaturePath { get; set; }
        public string AddPrintFormatPath { get; set; }
        public string VehicleImagePath { get; set; }
        public string InsurenceImagePath { get; set; }
        public string GuarantorsImagePath { get; set; }
        public string OrnamentImagePath { get; set; }
        public string DocumentPath { get; set; }
        public string PropertyPath { get; set; }

    }
}
