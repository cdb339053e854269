/*
 * Links an account number to a customer and an executive from a WEF date, as a plain settable
 * record without logic.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_AssignAccountToCustomer
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string Executive { get; set; }
        /// <summary>
        /// Stays null when no date was given.
        /// </summary>
        public DateTime? WEF { get; set; }

        public string TTransId { get; set; }

    }
}
