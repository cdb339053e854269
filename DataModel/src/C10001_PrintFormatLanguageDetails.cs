/*
 * Marks whether one column of a transaction's print format is checked, per company name, with
 * nullable Checked and BodySerialNo and an int Id.
 */
using System;

namespace DataModel
{
    public class C10001_PrintFormatLanguageDetails
    {
        public string CompanyName { get; set; }
        public string TransactionName { get; set; }
        public string FormatType { get; set; }
        public string ColumnName { get; set; }
        public Nullable<bool> Checked { get; set; }
        public Nullable<long> BodySerialNo { get; set; }
        public int Id { get; set; }
    }
}
