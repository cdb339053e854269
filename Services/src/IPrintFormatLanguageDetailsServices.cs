/*
 * Declares the contract for print format language rows keyed by a format type string, with a
 * delete that can also narrow by a transaction type string.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IPrintFormatLanguageDetailsServices
    {

        IEnumerable<C10001_PrintFormatLanguageDetailsEntity> GetPrintFormatLanguageDetails(string FormatType);
        IEnumerable<C10001_PrintFormatLanguageDetailsEntity> GetAlPrintFormatLanguageDetails();
        string CreatePrintFormatLanguageDetails(C10001_PrintFormatLanguageDetailsEntity PrintFormatLanguageDetailsEntity);
        bool DeletePrintFormatLanguageDetails(string FormatType);
        /// <summary>
        /// Takes a transaction type in addition to the format type, unlike the one-argument delete.
        /// </summary>
        bool DeletePrintFormatLanguageDetails(string FormatType, string TransType);
    }
}
