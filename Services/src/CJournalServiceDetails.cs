/*
 * Sends journal vouchers to the IURD_SP_JournalDetails stored procedure and reads them back.
 * InsertData packs scalar voucher keys and an entry date, plus up to seven table-valued parameters
 * built from the general info, finance, segment, comment, other info and ledger entities. It then
 * reduces the returned result sets to one string. RetriveData and GetFormLoadJournal send scalar
 * parameters only and return the procedure's DataSet unchanged, and all three run through the same
 * unit of work.
 */
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
    public class CJournalServiceDetails : APIJournalServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;

        public CJournalServiceDetails()
        {
            // Uses the unit of work held by UnitOfWorkOBJ to run every stored procedure call in
            // this class.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// objGeneralInfoDetails, lstOtherInfoDetails and all five lists must be non-null, because
        /// their TransId or Count is read before anything is sent.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, DateTime InDate, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            List<C10001_FinanaceDetailsEntities> lstFinanaceDetails, List<C10001_Segments_DetailsEntity> lstSegmentsDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails,
            C10001_OtherInfoDetailsEntity lstOtherInfoDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails)
        {
            string SP = "IURD_SP_JournalDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));
            sp.Add(new SqlParameter("@CompanyId", CompanyId));
            sp.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sp.Add(new SqlParameter("@UserId", UserId));
            sp.Add(new SqlParameter("@InDate", InDate));

            // The general info table is sent only when its TransId is set, so a null TransId drops
            // the parameter even though the object exists.
            if (objGeneralInfoDetails.TransId != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempGeneralInfoDetails);
            }
            // Each non-empty list becomes a Structured parameter, so the DataTable from
            // UnitOfWork.ToDataTable reaches SQL Server as a table-valued parameter whose columns
            // must match the procedure's table type. An empty list omits the parameter and leaves
            // its default empty table.
            if (lstFinanaceDetails.Count > 0)
            {
                SqlParameter TempFinanaceDetails = new SqlParameter();
                TempFinanaceDetails.ParameterName = "@TempFinanaceDetails";
                TempFinanaceDetails.Value = UnitOfWork.ToDataTable<C10001_FinanaceDetailsEntities>(lstFinanaceDetails);
                TempFinanaceDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempFinanaceDetails);
            }
            if (lstSegmentsDetails.Count > 0)
            {
                SqlParameter TempSegmentsDetails = new SqlParameter();
                TempSegmentsDetails.ParameterName = "@TempSegmentsDetails";
                TempSegmentsDetails.Value = UnitOfWork.ToDataTable<C10001_Segments_DetailsEntity>(lstSegmentsDetails);
                TempSegmentsDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempSegmentsDetails);
            }
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter TempCommentsDetails = new SqlParameter();
                TempCommentsDetails.ParameterName = "@TempCommentsDetails";
                TempCommentsDetails.Value = UnitOfWork.ToDataTable<C10001_Comments_DetailsEntity>(lstCommentsDetails);
                TempCommentsDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempCommentsDetails);
            }
            // Despite the list-style name this is a single object, and like the general info it is
            // sent only when TransId is not null.
            if (lstOtherInfoDetails.TransId != null)
            {
                SqlParameter TempOtherInfoDetails = new SqlParameter();
                TempOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                TempOtherInfoDetails.Value = UnitOfWork.ToDataTable<C10001_OtherInfoDetailsEntity>(lstOtherInfoDetails);
                TempOtherInfoDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempOtherInfoDetails);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter TempLedgerDetails = new SqlParameter();
                TempLedgerDetails.ParameterName = "@TempLedgerDetails";
                TempLedgerDetails.Value = UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);
                TempLedgerDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempLedgerDetails);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter TempAccountLedgerDetails = new SqlParameter();
                TempAccountLedgerDetails.ParameterName = "@TempAccountLedgerDetails";
                TempAccountLedgerDetails.Value = UnitOfWork.ToDataTable<C13001_AccountLedgerDetailsEntity>(lstAccountLedgerDetails);
                TempAccountLedgerDetails.SqlDbType = SqlDbType.Structured;
                sp.Add(TempAccountLedgerDetails);
            }

            // When the procedure returns any tables it must return at least two: the status sits
            // in the first cell of the second table, and the value returned on success sits in the
            // first cell of the first.
            DataSet result = _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
            if (result.Tables.Count > 0)
            {
                // For example, a status of Success with 101 in the first table returns "101". A
                // status such as Error returns Faild, as does an empty DataSet.
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Adds InDate to the action and voucher keys and returns all result sets for the caller to
        /// read.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, DateTime InDate)
        {
            string SP = "IURD_SP_JournalDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@Action", Action));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@VSeries", VSeries));
            sp.Add(new SqlParameter("@VNumber", VNumber));
            sp.Add(new SqlParameter("@InDate", InDate));

            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }

        /// <summary>
        /// Sends the form-load filters as scalar parameters, with Date as a string in whatever
        /// format the procedure parses, and returns the raw DataSet.
        /// </summary>
        public DataSet GetFormLoadJournal(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SP = "IURD_SP_JournalDetails";
            List<object> sp = new List<object>();
            sp.Add(new SqlParameter("@SubModlueId", SubModlueId));
            sp.Add(new SqlParameter("@RoleId", RoleId));
            sp.Add(new SqlParameter("@UserId", UserId));
            sp.Add(new SqlParameter("@TransType", TransType));
            sp.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SP, sp.ToArray());
        }
    }
}
