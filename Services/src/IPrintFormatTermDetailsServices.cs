/*
 * Declares the contract for print format term rows, read or deleted by a format type string; it
 * has no update or batch create.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IPrintFormatTermDetailsServices
    {

        IEnumerable<C10001_PrintFormatTermDetailsEntity> GetPrintFormatTermDetails(string FormatType);
        IEnumerable<C10001_PrintFormatTermDetailsEntity> GetAllPrintFormatTermDetails();
        string CreatePrintFormatTermDetails(C10001_PrintFormatTermDetailsEntity PrintFormatTermDetailsEntity);
        bool DeletePrintFormatTermDetails(string FormatType);


    }
}
