/*
 * Holds a user's id, name and nullable logged status within a company, plus an MId string.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserLoggedDetail1
    {
        public string CompanyId { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public Nullable<bool> LoggedStatus { get; set; }
        public string MId { get; set; }
    }
}
