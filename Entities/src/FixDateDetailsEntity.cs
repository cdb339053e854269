/*
 * Ties a date to a user and a role, with a Status flag; nothing else is enforced.
 */
using System;

namespace Entities
{
    public class FixDateDetailsEntity
    {
        public string UserId { get; set; }
        public DateTime Date { get; set; }
        public bool Status { get; set; }
        public string RoleId { get; set; }
    }
}
