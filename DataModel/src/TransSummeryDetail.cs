/*
 * Summary row for one transaction id, holding eighteen numbered nullable decimal amounts plus a
 * rounding amount string and a nullable rounding type.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class TransSummeryDetail
    {
        public string TransId { get; set; }
        /// <summary>
        /// Column1 to Column18 carry no names of their own, so which figure sits in each column is
        /// decided by the code that fills this row; any of them may be null.
        /// </summary>
        public Nullable<decimal> Column1 { get; set; }
        public Nullable<decimal> Column2 { get; set; }
        public Nullable<decimal> Column3 { get; set; }
        public Nullable<decimal> Column4 { get; set; }
        public Nullable<decimal> Column5 { get; set; }
        public Nullable<decimal> Column6 { get; set; }
        public Nullable<decimal> Column7 { get; set; }
        public Nullable<decimal> Column8 { get; set; }
        public Nullable<decimal> Column9 { get; set; }
        public Nullable<decimal> Column10 { get; set; }
        public Nullable<decimal> Column11 { get; set; }
        public Nullable<decimal> Column12 { get; set; }
        public Nullable<decimal> Column13 { get; set; }
        public Nullable<decimal> Column14 { get; set; }
        public Nullable<decimal> Column15 { get; set; }
        public Nullable<decimal> Column16 { get; set; }
        public Nullable<decimal> Column17 { get; set; }
        public Nullable<decimal> Column18 { get; set; }
        /// <summary>
        /// RoundOfAmount is a string while the column amounts are decimals, so it has to be parsed
        /// before it can take part in arithmetic with them.
        /// </summary>
        public string RoundOfAmount { get; set; }
        public Nullable<int> RoundOffType { get; set; }
    }
}
