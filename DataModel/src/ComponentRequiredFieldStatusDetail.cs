/*
 * Mutable record holding a nullable required-field flag for one component id, scoped by user, body
 * name, transaction type and company strings, with a long Id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ComponentRequiredFieldStatusDetail
    {
        public long Id { get; set; }
        public string ComponentId { get; set; }
        public Nullable<bool> RequiredFieldStatus { get; set; }
        public string UserId { get; set; }
        public string BodyName { get; set; }
        public string TransType { get; set; }
        public string CompanyId { get; set; }
    }
}
