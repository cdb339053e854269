/*
 * Holds a nullable status and a default value for one alert id under a user role string.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserRoleAlertDetail
    {
        public long Id { get; set; }
        public string UserRole { get; set; }
        public string AlertId { get; set; }
        public Nullable<bool> Status { get; set; }
        public string DefaultValue { get; set; }
    }
}
