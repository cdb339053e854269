/*
 * A note line for one transaction row, with its account and row identifiers.
 */
using System;

namespace DataModel
{
    public class C10001_FinanceNoteDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Amount, Tax and Net are strings, not decimals, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string Net { get; set; }
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }

    }
}
