/*
 * Logged-in state for a user in a company. LoggedStatus is a nullable bool, so an unknown state
 * stays null.
 */
using System;

namespace Entities
{
    public class UserLoggedDetailEntity
    {
        public string CompanyId { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public Boolean? LoggedStatus { get; set; }
        public string MId { get; set; }
   
    }
}
