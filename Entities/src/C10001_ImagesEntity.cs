/*
 * Pairs a master name and type with two raw image byte arrays.
 */
namespace Entities
{
    public class C10001_ImagesEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public byte[] Image1 { get; set; }
        public byte[] Image2 { get; set; }
    }
}
