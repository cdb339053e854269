/*
 * Mutable record holding a nullable hide flag for one component id, scoped by user, body name,
 * transaction type and company strings, with an int Id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ComponentHideStatusDetail
    {
        public int Id { get; set; }
        public string ComponentId { get; set; }
        public Nullable<bool> HideStatus { get; set; }
        public string UserId { get; set; }
        public string BodyName { get; set; }
        public string TransType { get; set; }
        public string CompanyId { get; set; }
    }
}
