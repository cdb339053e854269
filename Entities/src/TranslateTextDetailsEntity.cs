/*
 * Maps an original text to its display text for a named company.
 */
namespace Entities
{
    public class TranslateTextDetailsEntity
    {
        public string CompanyName
        { get; set; }

        public string OriginalName
        { get; set; }

        public string DisplayName
        { get; set; }
    }
}
