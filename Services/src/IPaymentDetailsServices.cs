/*
 * Declares the contract for C10001_PaymentDetailsEntity records. They are found by Id, listed by
 * TransId or in full, created singly or as a List, updated with a CompanyId and deleted by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface IPaymentDetailsServices
    {
    C10001_PaymentDetailsEntity GetPaymentDetailsById(string Id);
    IEnumerable<C10001_PaymentDetailsEntity> GetPaymentDetails(string TransId);
    IEnumerable<C10001_PaymentDetailsEntity> GetAllPaymentDetails();
    string CreatePaymentDetails(C10001_PaymentDetailsEntity PaymentDetailsEntity);
    bool UpdatePaymentDetails(string CompanyId, C10001_PaymentDetailsEntity PaymentDetailsEntity);
     bool DeletePaymentDetails(string Id);
   /// <summary>
   /// Returns bool for a List, while the single create returns a string.
   /// </summary>
   bool CreatePaymentDetails(List<C10001_PaymentDetailsEntity> lstPaymentDetailsEntity);
    }
}
