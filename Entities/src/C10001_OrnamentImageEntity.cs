/*
 * Ties a TransId to an image, held both as an ImagePath string and as raw bytes.
 */
namespace Entities
{
    public class C10001_OrnamentImageEntity
    {
        public string TransId { get; set; }
        public string ImagePath { get; set; }
        public byte[] OrnamentImage { get; set; }
    }
}
