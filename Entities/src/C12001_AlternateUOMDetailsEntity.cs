/*
 * One row of a master's alternate unit list: AlternateUOM with its decimal Conversion, located by
 * RowId and BodySerialNo.
 */
namespace Entities
{
    public class C12001_AlternateUOMDetailsEntity
    {
        public string MasterId { get; set; }
        public string AlternateUOM { get; set; }
        public decimal Conversion { get; set; }
        public string MasterType { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
