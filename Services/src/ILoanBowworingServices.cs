/*
 * Declares saving and reading loan borrowing entries. InsertData takes a master record, the
 * borrowing details and the opening details as single objects with no lists, and RetriveData reads
 * back by Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using Entities;

namespace Services
{
    public interface ILoanBowworingServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
                          string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, MasterDetailEntity objMasterDetails, C13001_LoanBorrowingGeneralDetailsEntity lstLoanBorrowingGeneralDetails,
                          C13001_LoanOpeningDetailsEntity objLoanOpeningDetails
                         
                         );

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
   }
}
