using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for translated text.
    /// </summary>
    public interface ITranslateTextDetailServices
    {
        /// <summary>
        /// Get all TranslateTextDetail
        /// </summary>
        IEnumerable<TranslateTextDetailsEntity> GetAllTranslateTextDetails();

        /// <summary>
        /// Create TranslateTextDetails
        /// </summary>
        string CreateTranslateTextDetails(TranslateTextDetailsEntity translateTextDetailsEntity);

        /// <summary>
        /// Update TranslateTextDetails
        /// </summary>
        bool UpdateTranslateTextDetails(string Id, TranslateTextDetailsEntity translateTextDetailsEntity);

        /// <summary>
        ///Delete TranslateTextDetails
        /// </summary>
        bool DeleteTranslateTextDetails(string originalName, string CompanyName);
        /// <summary>
        /// Looks up by the original, untranslated name.
        /// </summary>
        IEnumerable<TranslateTextDetailsEntity> GetTranslateTextDetails(string OriginalName);
    }
}
