/*
 * Record linking a menu item and its nullable byte type to a role and a user, with an order
 * number.
 */
using System;
using Entities;

namespace DataModel
{  
    public partial class DashBordFormDetail
    {
        public long Id { get; set; }
        public Nullable<byte> MenuItemType { get; set; }
        public string MenuItem { get; set; }
        public string RoleId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// OrderNo is a string, so sorting on it is textual: "10" sorts before "9".
        /// </summary>
        public string OrderNo { get; set; }
    }
}
