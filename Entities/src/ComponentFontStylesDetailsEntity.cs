/*
 * Font settings for one component, scoped by user, body name, transaction type and company, with a
 * long Id.
 */
namespace Entities
{
    public class ComponentFontStylesDetailsEntity
    {
        public long Id
        { get; set; }

        public string ComponentId
        { get; set; }

        /// <summary>
        /// ForeColor, FontName and FontStyle are plain strings that nothing here checks against
        /// real colors, fonts or styles, and FontSize defaults to zero.
        /// </summary>
        public string ForeColor
        { get; set; }

        public string FontName
        { get; set; }

        public int FontSize
        { get; set; }

        public string FontStyle
        { get; set; }

        public string UserId
        { get; set; }

        public string BodyName
        { get; set; }

        public string TransType
        { get; set; }

        public string CompanyId
        { get; set; }
    }
}
