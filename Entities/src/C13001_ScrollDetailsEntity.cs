/*
 * Holds one scroll row: date, number, account and contra account, separate credit and debit
 * amounts, and customer and branch strings.
 */
using System;

namespace Entities
{
    public class C13001_ScrollDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        public int ScrollNo { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        /// <summary>
        /// Credit and Debit are both non-nullable, so an unused side reads 0.
        /// </summary>
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string AccountBranch { get; set; }
        public string BodyName { get; set; }
    }
}
