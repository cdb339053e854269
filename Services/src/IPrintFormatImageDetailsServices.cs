/*
 * Declares the contract for print format image rows, read or deleted by a format type string; it
 * offers no update or batch create.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IPrintFormatImageDetailsServices
    {

        IEnumerable<C10001_PrintFormatImageDetailsEntity> GetPrintFormatImageDetails(string FormatType);
        IEnumerable<C10001_PrintFormatImageDetailsEntity> GetAllPrintFormatImageDetails();
        string CreatePrintFormatImageDetails(C10001_PrintFormatImageDetailsEntity PrintFormatImageDetailsEntity);
        bool DeletePrintFormatImageDetails(string FormatType);



    }
}
