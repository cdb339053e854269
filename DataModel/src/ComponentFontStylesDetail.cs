/*
 * Mutable record that ties a component id to text color, font name, style and size, scoped by
 * user, body name, transaction type and company strings.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class ComponentFontStylesDetail
    {
        public long Id { get; set; }
        public string ComponentId { get; set; }
        public string ForeColor { get; set; }
        public string FontName { get; set; }
        /// <summary>
        /// Nullable, so a missing size reads as null rather than zero.
        /// </summary>
        public Nullable<int> FontSize { get; set; }
        public string FontStyle { get; set; }
        public string UserId { get; set; }
        public string BodyName { get; set; }
        public string TransType { get; set; }
        public string CompanyId { get; set; }
    }
}
