/*
 * Defines the operations on records that link accounts to customers: get, create, update and
 * delete. An extra update sets a customer, an executive and a date against an account number.
 */
using Entities;
using Resolver;
using System;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AssignAccountToCustomerService
    {
        C13001_AssignAccountToCustomerEntity GetAssignAccountToCustomerById(string Id);

        IEnumerable<C13001_AssignAccountToCustomerEntity> GetAssignAccountToCustomer(string TransId);

        IEnumerable<C13001_AssignAccountToCustomerEntity> GetAllAssignAccountToCustomer();

        string CreateAssignAccountToCustomer(C13001_AssignAccountToCustomerEntity SharesDividendGeneralDetailsEntity);

        bool UpdateAssignAccountToCustomer(string CompanyId, C13001_AssignAccountToCustomerEntity SharesDividendGeneralDetailsEntity);

        bool DeleteAssignAccountToCustomer(string Id);

        /// <summary>
        /// The first three arguments are all strings, so swapping them still compiles; named
        /// arguments at call sites guard against that.
        /// </summary>
        bool updateAssignExecutivesDetailsWithAccountNo(string AccountNo, string Customer, string Executive, DateTime Date);

        bool CreateAssignAccountToCustomer(List<C13001_AssignAccountToCustomerEntity> lstSharesDividendGeneral);


    }
}
