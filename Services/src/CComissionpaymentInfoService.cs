/*
 * Sends commission payment work to SQL Server stored procedures through a unit of work shared by
 * every instance of the service, and hands the results back as DataSets or a status string. Each
 * method builds a list of SqlParameter objects and passes it as an array to
 * ExecWithStoreProcedure. Saving and reading both go through the same procedure, and the @Action
 * value tells it which to do. When saving, single entities and lists are sent as table-valued
 * parameters built with ToDataTable, and a group is sent only when it has data.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace Services
{
    public class CComissionpaymentInfoService : IComissionpaymentInfo
    {

        /// <summary>
        /// Not created here: it is taken from a static holder, so every instance of this service
        /// uses the same unit of work.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public CComissionpaymentInfoService()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Gets the data a form needs when it loads. The call returns the procedure's DataSet
        /// unchanged, and the date is passed on as the caller's string without any parsing.
        /// </summary>
        public DataSet GetFormLoadComissionpaymentInfo(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            const string sqlQly = "sp_GetFormLoadComissionpaymentInfo";

            var param = new List<object>();

            param.Add(new SqlParameter("@SubModlueId", SubModlueId));
            param.Add(new SqlParameter("@RoleId", RoleId));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(sqlQly, param.ToArray());

        }

        /// <summary>
        /// Saves one commission payment voucher through IURD_SP_ComissionPaymentDetails in a single
        /// call. The scalar parameters are always sent. Each entity or list becomes its own
        /// table-valued parameter. The method returns "Success" when the procedure reports it and
        /// "Faild" otherwise.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber,
                                  C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_ComissionpaymentGeneralInfoEntity objComissionpaymentGeneralInfo,
                                  List<C13001_ComissionpaymentInfoEntity> objComissionpaymentInfo, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
                                  List<C13001_ScrollDetailsEntity> lstScrollDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {
            const string sqlQly = "IURD_SP_ComissionPaymentDetails";

            var param = new List<object>();

            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            // Each of the two single entities is converted to a one-entity DataTable and sent as a
            // Structured parameter. If an entity is null, its parameter is left out of the call.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempGeneralInfoDetails";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }
            if (objComissionpaymentGeneralInfo != null)
            {

                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempComissionpaymentGeneralInfo";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C13001_ComissionpaymentGeneralInfoEntity>(objComissionpaymentGeneralInfo);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }
            // The four lists are checked with Count, so each must be non-null or this throws a
            // NullReferenceException. An empty list leaves its parameter out: for example, an
            // empty lstScrollDetails means @TempScrollDetails is never added.
            if (objComissionpaymentInfo.Count > 0)
            {
                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempComissionpaymentInfo";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C13001_ComissionpaymentInfoEntity>(objComissionpaymentInfo);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }
            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempAccountTransferDetails";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C13001_AccountTransferDetailsEntity>(lstAccountTransferDetails);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempScrollDetails";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C13001_ScrollDetailsEntity>(lstScrollDetails);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter tbl = new SqlParameter();
                tbl.ParameterName = "@TempLedgerDetails";
                tbl.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);
                tbl.SqlDbType = SqlDbType.Structured;
                param.Add(tbl);
            }



            // The status is read from the first cell of the second result table. Only the exact
            // text "Success" counts as success, and it is returned as is.
            DataSet ds = new DataSet();
            ds = _unitOfWork.ExecWithStoreProcedure(sqlQly, param.ToArray());
            if (ds.Tables.Count > 0 && Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
            {
                return Convert.ToString(ds.Tables[1].Rows[0][0]);
            }
            else
            {
                return "Faild";
            }
        }
        /// <summary>
        /// Reads a saved voucher back through the same procedure that InsertData uses. Only Action,
        /// TransType, VSeries and VNumber are sent, and the DataSet comes back exactly as the
        /// procedure returns it.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            const string sqlQly = "IURD_SP_ComissionPaymentDetails";

            var param = new List<object>();

            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sqlQly, param.ToArray());

        }
    }
}
