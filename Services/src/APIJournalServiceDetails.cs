/*
 * Declares the contract for a journal-style voucher service. One call saves a voucher with its
 * general-info, opening-balance, segment, comment, other-info, ledger and account-ledger data. One
 * reads a voucher back as a DataSet, and one loads form data for a sub-module, role and user.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
   public  interface APIJournalServiceDetails
    {
        /// <summary>
        /// Only general-info and other-info arrive as single objects; every other detail kind is a
        /// list, and InDate is an extra argument the locker services' InsertData does not take.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, DateTime InDate,
           C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
           List<C10001_FinanaceDetailsEntities> lstOpeningBalanceDetails,
           List<C10001_Segments_DetailsEntity> lstSegmentsDetails,
           List<C10001_Comments_DetailsEntity> lstCommentsDetails,
           C10001_OtherInfoDetailsEntity lstOtherInfoDetails,
           List<C10001_LedgerDetailsEntity> lstLedgerDetails,
           List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, DateTime InDate);
        DataSet GetFormLoadJournal(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

    }

}
