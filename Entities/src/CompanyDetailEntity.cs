/*
 * Describes one company entry with its database name and display names.
 */
using System;

namespace Entities
{
    public class CompanyDetailEntity
    {

        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string DBName { get; set; }
        public string ShortName { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// The class does not check FromDate against ToDate, so their order is up to whoever sets
        /// them.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
     
}
