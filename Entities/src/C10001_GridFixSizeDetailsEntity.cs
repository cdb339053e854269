/*
 * Stores one saved column width, keyed by grid, column, transaction type and user; Width is never
 * range-checked.
 */
namespace Entities
{
    public class C10001_GridFixSizeDetailsEntity
    {
        public long Id { get; set; }
        public int TransType { get; set; }
        public string GridName { get; set; }
        public string ColumnName { get; set; }
        public int Width { get; set; }
        public string UserId { get; set; }
    }
}
