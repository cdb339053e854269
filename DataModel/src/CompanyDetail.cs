/*
 * Plain settable data object holding a company's identifier, names, database name and an optional
 * date range.
 */
using System;

namespace DataModel
{
    public class CompanyDetail
	{
        public String CompanyId { get; set; }
        public String CompanyName { get; set; }
        public String DBName { get; set; }
        public String ShortName { get; set; }
        public String DisplayName { get; set; }
        /// <summary>
        /// Both dates are nullable, so either end of the range can be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
