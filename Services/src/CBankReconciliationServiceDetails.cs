/*
 * Saves and loads bank reconciliation vouchers through one stored procedure,
 * IURD_SP_BankReconciliation, which all three methods call with different parameter sets.
 * InsertData sends the header values as scalar parameters and each filled detail section as a
 * table-valued parameter. It then reads a status and a result value from the returned DataSet and
 * hands back a string. RetriveData and GetFormLoadBankReconciliation return the procedure's
 * DataSet unchanged, so the caller reads the tables. Every call goes through the single UnitOfWork
 * captured when the object is built.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    using Entities;

    public class CBankReconciliationServiceDetails : IBankReconciliationServiceDetails
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork in the constructor, so each instance uses whatever
        /// unit of work that member held at that moment rather than creating its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CBankReconciliationServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// The eight scalar values are always sent, while each detail section is added only when it
        /// has content, so an empty section contributes no parameter at all. Every entity and list
        /// argument must be non-null, because TransId and Count are read on them directly and a
        /// null would throw NullReferenceException.
        /// </summary>
        public string InsertData(
                  string Action,
                                        string TransType,
                                        string VSeries,
                                        int VNumber,
                                        string CompanyId,
                                        string UpdateCommment,
                                        string UserId,
                                        DateTime InDate,
                                        C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                        List<C10001_BRSDetailsEntity> lstBRSDetails,
                                        List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                        List<C10001_BillsPendingDetailsEntity> objBillsPendingDetails)
        {
            string StrProcName = "IURD_SP_BankReconciliation";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));

            sqlParams.Add(new SqlParameter("@TransType", TransType));

            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@CompanyId", CompanyId));
            sqlParams.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@InDate", InDate));

            // The header entity counts as present only when its TransId is set; with a null
            // TransId no @TempGeneralInfoDetails parameter is added, even though the object itself
            // exists.
            if (objGeneralInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempGeneralInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                // Structured makes SQL Server receive the converted table as a table-valued
                // parameter (rows), not as a scalar value.
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Lists are gated by Count rather than by an id field. An empty list adds no
            // @TempBRSDetails, and the comments, ledger and bills-pending lists below follow the
            // same rule.
            if (lstBRSDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBRSDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BRSDetailsEntity>(lstBRSDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempCommentsDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_Comments_DetailsEntity>(lstCommentsDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Like the header, the other-info entity is gated on its TransId, not merely on being
            // non-null.
            if (objOtherInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempOtherInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_OtherInfoDetailsEntity>(objOtherInfoDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempLedgerDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_LedgerDetailsEntity>(lstLedgerDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            if (objBillsPendingDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempBillsPendingDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_BillsPendingDetailsEntity>(objBillsPendingDetails);  //Convert List to Datatable
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }


            #endregion
            DataSet Dset = _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());

            // The second result table holds a status in its first cell and the first table holds
            // the value to return. For example, tables ["42"] and ["Success"] give "42", and
            // ["42"] with ["Error"] give "Faild". A DataSet with no tables also gives "Faild".
            if (Dset.Tables.Count > 0)
            {
                if ((Convert.ToString(Dset.Tables[1].Rows[0][0]) == "Success"))
                {
                    return Convert.ToString(Dset.Tables[0].Rows[0][0]);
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
        /// Loads an existing voucher by action, type, series, number and date. No company or user
        /// is sent, and the DataSet comes back as the procedure produced it.
        /// </summary>
        public DataSet RetriveData(
              string Action,
            string TransType,
            string VSeries,
            int VNumber,
            DateTime InDate)
        {
            string StrProcName = "IURD_SP_BankReconciliation";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@Action", Action));
            sqlParams.Add(new SqlParameter("@TransType", TransType));

            sqlParams.Add(new SqlParameter("@VSeries", VSeries));
            sqlParams.Add(new SqlParameter("@VNumber", VNumber));
            sqlParams.Add(new SqlParameter("@InDate", InDate));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }

        public DataSet GetFormLoadBankReconciliation(string RoleId, string UserId, string TransType)
        {
            string StrProcName = "IURD_SP_BankReconciliation";

            List<object> sqlParams = new List<object>();

            #region Params

            sqlParams.Add(new SqlParameter("@RoleId", RoleId));
            sqlParams.Add(new SqlParameter("@UserId", UserId));
            sqlParams.Add(new SqlParameter("@TransType", TransType));
            #endregion

            return _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());
        }

    }
}
