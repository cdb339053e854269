/*
 * Holds two raw image byte arrays for a master given by name and type.
 */
namespace DataModel
{
   public class C10001_Images
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public byte[] Image1 { get; set; }
        public byte[] Image2 { get; set; }
    }
}
