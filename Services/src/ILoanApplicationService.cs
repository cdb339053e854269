/*
 * Declares saving, reading and form-loading of loan applications. InsertData takes the application
 * together with its installment, guarantor and document lists in one call. RetriveData reads back
 * by Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface ILoanApplicationService
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
                           string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_LoanApplicationEntity objLoanApplicationEntity, List<cT13001_LoanApplicationInstallmentsEntity> lstLoanApplicationInstallments, List<C13001_LoanApplicationGurantorsEntity> lstLoanApplicationGurantors, List<C13001_LoanApplicationDocumentsEntity> lstLoanApplicationDocuments);

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Every parameter except SubModlueId is a string, so IsUpdate travels as text the
        /// implementation must interpret. The parameter list is identical to GetFormLoadLoans in
        /// ILoansServices.
        /// </summary>
        System.Data.DataSet GetFormLoadLoanApplication(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType, string Branch, string Customer, string MemberNo, string IsUpdate);
    }
}
