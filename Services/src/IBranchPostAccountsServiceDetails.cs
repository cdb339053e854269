/*
 * Declares the contract for C10001_BranchPostAccountsEntity records. They are listed by MasterName
 * or in full and created singly or as a List. Delete has three overloads: by name, with no
 * argument, or by List.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IBranchPostAccountsServiceDetails
    {

     
    
   IEnumerable<C10001_BranchPostAccountsEntity> GetBranchPostAccountsDetails(string MasterName);
   IEnumerable<C10001_BranchPostAccountsEntity> GetAllBranchPostAccountsDetails();
   string CreateBranchPostAccountsDetails(C10001_BranchPostAccountsEntity AccountBankDetailsEntity);
   
   bool DeleteBranchPostAccountsDetails(string MasterName);
   /// <summary>
   /// This overload takes no key, so nothing in its signature limits which records it affects.
   /// </summary>
   bool DeleteBranchPostAccountsDetails();
  
   bool CreateBranchPostAccountsDetails(List<C10001_BranchPostAccountsEntity> lstAccountBankDetailsEntity);
   /// <summary>
   /// Overload resolution picks this form for a List argument and the string form for a single
   /// name.
   /// </summary>
   bool DeleteBranchPostAccountsDetails(List<C10001_BranchPostAccountsEntity> lstAccountBankDetailsEntity);
    }
}
