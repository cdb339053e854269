/*
 * Gives a user a nullable FromNo and ToNo integer pair within a company, along with nullable
 * authentication and set-language flags.
 */
using System;
using Entities;

namespace DataModel
{ 
    public partial class UserAssignNumber
    {
        public string UserId { get; set; }
        public Nullable<int> FromNo { get; set; }
        public Nullable<int> ToNo { get; set; }
        public string CompanyId { get; set; }
        public Nullable<bool> Authentication { get; set; }
        public Nullable<bool> SetLanguage { get; set; }
    }
}
