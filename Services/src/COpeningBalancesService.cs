/*
 * Builds calls to stored procedures for opening balance transactions and dashboard ledger
 * accounts, and runs them through ExecWithStoreProcedure on the unit of work taken from
 * UnitOfWorkOBJ. InsertData packs eight scalar values and up to ten table-valued parameters. Each
 * table is converted by UnitOfWork.ToDataTable and added only when it has content, and the method
 * then reads a status and a result value from the returned data set. insertDashboardData does the
 * same with a single table. RetriveData and GetFormLoadOpeningBalances return the raw DataSet for
 * the caller to read.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

namespace Services
{
    /// <summary>
    /// Contains Methods related Opening Balance object member
    /// </summary>
    public class COpeningBalancesService : IOpeningBalancesService
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor, and every procedure call in this class runs
        /// through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;


        /// <summary>
        /// Initilizes Opening Balance Class
        /// </summary>
        public COpeningBalancesService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Every object and list argument must be non-null, since each is read without a check.
        /// Whether a part is sent depends only on its TransId or its Count.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, DateTime InDate,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<SP10001_OpeningBalanceDetailsEntity> lstOpeningBalanceDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C10001_Segments_DetailsEntity> lstSegmentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, C13001_LedgerDateEntity objLedgerDate,
            C10001_AuditStatusDetailsEntity objAuditStatusDetails)
        {
            string spName = "IURD_SP_OpeningBalanceDetails";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@Action", Action));
            Var_list.Add(new SqlParameter("@TransType", TransType));
            Var_list.Add(new SqlParameter("@VSeries", VSeries));
            Var_list.Add(new SqlParameter("@VNumber", VNumber));
            Var_list.Add(new SqlParameter("@CompanyId", CompanyId));
            Var_list.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Var_list.Add(new SqlParameter("@UserId", UserId));
            Var_list.Add(new SqlParameter("@InDate", InDate));

            // The four single-object parts (general info, other info, ledger dates, audit status)
            // are sent only when their TransId is set. A null TransId leaves the parameter out of
            // the call entirely instead of sending an empty table.
            if (objGeneralInfoDetails.TransId != null)
            {
                var objInfoDetails = new SqlParameter();
                objInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                objInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured makes this a table-valued parameter, so the DataTable's columns must
                // match the table type the procedure declares for @TempGeneralInfoDetails. The
                // same holds for each structured parameter below.
                objInfoDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objInfoDetails);
            }
            // Lists are sent only when they hold at least one row. With all ten parts present the
            // call carries 18 parameters. With only general info and a non-empty ledger list it
            // carries 10: the eight scalars plus two tables.
            if (lstOpeningBalanceDetails.Count > 0)
            {
                var objOpeningDetails = new SqlParameter();
                objOpeningDetails.ParameterName = "@TempOpeningBalanceDetails";
                objOpeningDetails.Value = UnitOfWork.ToDataTable(lstOpeningBalanceDetails);
                objOpeningDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objOpeningDetails);
            }
            if (lstAccountPaymentDetails.Count > 0)
            {
                var objAccountPayDetails = new SqlParameter();
                objAccountPayDetails.ParameterName = "@TempAccountPaymentDetails";
                objAccountPayDetails.Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails);
                objAccountPayDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objAccountPayDetails);
            }
            if (lstBillsPendingDetails.Count > 0)
            {
                var objBillsPendingDetails = new SqlParameter();
                objBillsPendingDetails.ParameterName = "@TempBillsPendingDetails";
                objBillsPendingDetails.Value = UnitOfWork.ToDataTable(lstBillsPendingDetails);
                objBillsPendingDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objBillsPendingDetails);
            }
            if (lstLedgerDetails.Count > 0)
            {
                var objLedgerDetails = new SqlParameter();
                objLedgerDetails.ParameterName = "@TempLedgerDetails";
                objLedgerDetails.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                objLedgerDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objLedgerDetails);
            }
            if (lstCommentsDetails.Count > 0)
            {
                var objCommentsDetails = new SqlParameter();
                objCommentsDetails.ParameterName = "@TempCommentsDetails";
                objCommentsDetails.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                objCommentsDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objCommentsDetails);
            }
            if (lstSegmentsDetails.Count > 0)
            {
                var objSegmentsDetails = new SqlParameter();
                objSegmentsDetails.ParameterName = "@TempSegmentsDetails";
                objSegmentsDetails.Value = UnitOfWork.ToDataTable(lstSegmentsDetails);
                objSegmentsDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objSegmentsDetails);
            }
            if (objOtherInfoDetails.TransId != null)
            {
                var objOtherInfo = new SqlParameter();
                objOtherInfo.ParameterName = "@TempOtherInfoDetails";
                objOtherInfo.Value = UnitOfWork.ToDataTable(objOtherInfoDetails);
                objOtherInfo.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objOtherInfo);
            }
            if (objLedgerDate.TransId != null)
            {
                var objLedgerDates = new SqlParameter();
                objLedgerDates.ParameterName = "@TempLedgerDates";
                objLedgerDates.Value = UnitOfWork.ToDataTable(objLedgerDate);
                objLedgerDates.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objLedgerDates);
            }
            if (objAuditStatusDetails.TransId != null)
            {
                var objAuditDetails = new SqlParameter();
                objAuditDetails.ParameterName = "@TempAuditStatusDetails";
                objAuditDetails.Value = UnitOfWork.ToDataTable(objAuditStatusDetails);
                objAuditDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objAuditDetails);
            }
            
            DataSet result = _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());

            // At least two tables are expected back. The first cell of table 1 is a status, and
            // when it reads "Success" the first cell of table 0 is returned as text. Any other
            // status, or an empty data set, yields "Faild".
            if (result.Tables.Count > 0)
            {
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
        /// Sends the dashboard ledger account rows to IURD_SP_DashBoardLedgerAccounts as one
        /// table-valued parameter, with no scalar values.
        /// </summary>
        public string insertDashboardData(List<DashBoardLedgerAccountEntity> lstOpeningBalanceDetails)
        {
            string spName = "IURD_SP_DashBoardLedgerAccounts";

            List<object> Var_list = new List<object>();
            // An empty list adds no parameter, so the procedure is then called with no arguments
            // at all.
            if (lstOpeningBalanceDetails.Count > 0)
            {
                var objOpeningDetails = new SqlParameter();
                objOpeningDetails.ParameterName = "@TempDashBoardLedgerAccounts";
                objOpeningDetails.Value = UnitOfWork.ToDataTable(lstOpeningBalanceDetails);
                objOpeningDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objOpeningDetails);
            }
            DataSet result = _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());

            // Here the status is read from table 0 itself. A successful call therefore returns the
            // literal "Success" rather than a separate value, and any other first cell gives
            // "Faild".
            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[0].Rows[0][0]) == "Success")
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
        /// Only Action, TransType, VSeries and VNumber reach IURD_SP_OpeningBalanceDetails. Unlike
        /// InsertData, no company, user or date is sent.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string spName = "IURD_SP_OpeningBalanceDetails";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@Action", Action));
            Var_list.Add(new SqlParameter("@TransType", TransType));
            Var_list.Add(new SqlParameter("@VSeries", VSeries));
            Var_list.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());
        }
        /// <summary>
        /// Uses a separate procedure, sp_GetFormLoadOpeningBalances. Date is passed as the string
        /// the caller supplies, not as a DateTime, so its text format is up to the caller.
        /// </summary>
        public DataSet GetFormLoadOpeningBalances(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string spName = "sp_GetFormLoadOpeningBalances";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Var_list.Add(new SqlParameter("@RoleId", RoleId));
            Var_list.Add(new SqlParameter("@UserId", UserId));
            Var_list.Add(new SqlParameter("@TransType", TransType));
            Var_list.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());
        }
    }
}
