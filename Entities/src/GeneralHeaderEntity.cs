/*
 * Common header for a transaction. It holds the action, transaction type, VSeries and VNumber, the
 * company, user, role and module ids, the posting account and member, and the dates, all settable
 * with no checks.
 */
using System;

namespace Entities
{
    public class GeneralHeaderEntity
    {
        public string Action { get; set; }
        public string TransType { get; set; }
        public string VSeries { get; set; }
        public int VNumber { get; set; }

        public string CompanyId { get; set; }
        public string UpdateCommment { get; set; }
        public string UserId { get; set; }

        public string PostAccount { get; set; }
        public string Name { get; set; }
        public string OldAccountNo { get; set; }
        
        /// <summary>
        /// ManuallyVNumber sits beside VNumber as a second int, and both default to zero.
        /// </summary>
        public int ManuallyVNumber { get; set; }
        public DateTime InDate { get; set; }
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string RoleId { get; set; }
        public string SubModlueId { get; set; }
        public string ModlueId { get; set; }
        /// <summary>
        /// InDate and Date are both non-nullable DateTime, so an unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }

        public string Branch { get; set; }
        public string Customer { get; set; }

        /// <summary>
        /// IsUpdate is a string rather than a bool, so its value is text and can be null.
        /// </summary>
        public String IsUpdate { get; set; }
    }
}
