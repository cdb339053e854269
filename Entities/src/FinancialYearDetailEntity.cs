/*
 * Describes one financial year with its start and end dates and two flags.
 */
using System;

namespace Entities
{
    public class FinancialYearDetailEntity
    {
        public string FinancialYear { get; set; }
        public string ShortName { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool Status { get; set; }
        public bool Open { get; set; }
        /// <summary>
        /// RowId and BodySerialNo are strings here, unlike the nullable int BodySerialNo on the
        /// bank details entity.
        /// </summary>
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
