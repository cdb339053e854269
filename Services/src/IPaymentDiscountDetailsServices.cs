/*
 * Declares the contract for C10001_PaymentDiscountDetailsEntity records. They are found by Id,
 * listed by TransId or in full, created singly or as a List, updated with a CompanyId and deleted
 * by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IPaymentDiscountDetailsServices
    {
     C10001_PaymentDiscountDetailsEntity GetPaymentDiscountDetailsById(string Id);
    IEnumerable<C10001_PaymentDiscountDetailsEntity> GetPaymentDiscountDetails(string TransId);
    IEnumerable<C10001_PaymentDiscountDetailsEntity> GetAllPaymentDiscountDetails();
    string CreatePaymentDiscountDetails(C10001_PaymentDiscountDetailsEntity PaymentDiscountDetailsEntity);

    /// <summary>
    /// Update takes a CompanyId string with the entity, while the delete below takes an Id.
    /// </summary>
    bool UpdatePaymentDiscountDetails(string CompanyId, C10001_PaymentDiscountDetailsEntity PaymentDiscountDetailsEntity);
     bool DeletePaymentDiscountDetails(string Id);
   bool CreatePaymentDiscountDetails(List<C10001_PaymentDiscountDetailsEntity> lstPaymentDiscountDetailsEntity);
    }
}
