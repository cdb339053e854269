/*
 * Stores a saved width for one column of a named grid, per user and per transaction type, where
 * Width is null when unset.
 */
using System;

namespace DataModel
{
    public class C10001_GridFixSizeDetails
    {
        public long Id { get; set; }
        public Nullable<int> TransType { get; set; }
        public string GridName { get; set; }
        public string ColumnName { get; set; }
        public Nullable<int> Width { get; set; }
        public string UserId { get; set; }
    }
}
