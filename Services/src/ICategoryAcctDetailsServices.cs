/*
 * Declares the contract for C10001_CategoryAcctDetailsEntity records. A single record is found by
 * MasterId, Category and a DateTime together, and records are listed by MasterId. Records are
 * created, updated or deleted, with List forms for create and delete. System is imported for
 * DateTime.
 */
using System;
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface ICategoryAcctDetailsServices
    {
     /// <summary>
     /// All three values, including the DateTime, must be passed to get a single entity back.
     /// </summary>
     C10001_CategoryAcctDetailsEntity GetCategoryAccDetailsById(string MasterId , string Category , DateTime dtdate);
   IEnumerable<C10001_CategoryAcctDetailsEntity> GetCategoryAccDetails(string MasterId);
   string CreateCategoryAccDetails(C10001_CategoryAcctDetailsEntity CategoryAccDetailsEntity);
   bool UpdateCategoryAccoDetails(string MasterId, C10001_CategoryAcctDetailsEntity CategoryAccDetailsEntity);
   bool DeleteCategoryAccoDetails(string MasterId);
   bool CreateCategoryAccDetails(List<C10001_CategoryAcctDetailsEntity> lstCategoryAccDetailsEntity);
   bool DeleteCategoryAccoDetails(List<C10001_CategoryAcctDetailsEntity> lstCategoryAccDetailsEntity);
    }
}
