/*
 * Declares the contract for print format rows keyed by a format type string. A second lookup goes
 * by transaction name, and one delete overload narrows by transaction name too.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IPrintFormatDetailsServices
    {

        IEnumerable<C10001_PrintFormatDetailsEntity> GetPrintFormatDetails(string FormatType);
        IEnumerable<C10001_PrintFormatDetailsEntity> GetPrintFormatDetailsWithTransactioName(string TransactionName);
        IEnumerable<C10001_PrintFormatDetailsEntity> GetAlPrintFormatDetails();
        string CreatePrintFormatDetails(C10001_PrintFormatDetailsEntity PrintFormatDetailsEntity);
        /// <summary>
        /// The update is keyed by format type, not by a company id as in most sibling interfaces.
        /// </summary>
        bool UpdatePrintFormatDetails(string FormatType, C10001_PrintFormatDetailsEntity PrintFormatDetailsEntity);
        bool DeletePrintFormatDetails(string FormatType);
        /// <summary>
        /// Adds a transaction name to the format type, while the one-argument overload takes only
        /// the format type.
        /// </summary>
        bool DeletePrintFormatDetails(string FormatType, string TransName);
    }
}
