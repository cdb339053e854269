/*
 * Declares reads, creation and deletion of C10001_AdditionalPrintFormatDetailsEntity records,
 * keyed by print format together with a transaction name or type. No update member is declared.
 */
using System.Collections.Generic;
using System.Data.Entity;
using Entities;
using AutoMapper;
using System.Transactions;



namespace Services
{
    public interface IAdditionalPrintFormatDetailsServices
  {
    IEnumerable<C10001_AdditionalPrintFormatDetailsEntity> GetAdditionalPrintFormatDetails(string PrintFormat ,string TransactionName);
    IEnumerable<C10001_AdditionalPrintFormatDetailsEntity> GetAllAdditionalPrintFormatDetails();
   string CreateAdditionalPrintFormatDetails(C10001_AdditionalPrintFormatDetailsEntity AdditionalPrintFormatDetailsEntity);
   bool DeleteAdditionalPrintFormatDetails(string PrintFormat);
   /// <summary>
   /// This overload differs from the one above only by the added TransType string, so C# picks
   /// between the two by argument count.
   /// </summary>
   bool DeleteAdditionalPrintFormatDetails(string PrintFormat ,string TransType);
  }
}
