/*
 * Saves and loads contra vouchers through the stored procedure IURD_SP_ContraDetails, which all
 * three methods call. InsertData sends the header scalars and, when present, the general-info
 * entity plus the payment and ledger lists as table-valued parameters. It then turns the returned
 * DataSet into a single result string. RetriveData and GetFormLoadContraDetails pass the DataSet
 * back untouched. All calls share the UnitOfWork obtained in the constructor.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System.Collections.Generic;
    using System.Data;
    using System;
    using System.Data.SqlClient;
    using Entities;

    public class CContraServiceDetails : IContraServiceDetails
    {
        /// <summary>
        /// Captured from UnitOfWorkOBJ._unitOfWork at construction, so every call on this instance
        /// runs through that same unit of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CContraServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// The scalar header values are always added, and the three detail sections only when
        /// filled. The entity and both lists must be non-null, since their TransId and Count are
        /// read without a null check.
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
                                        List<C10001_PaymentDetailsEntity> lstPaymentDetails,
                                        List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {
            string StrProcName = "IURD_SP_ContraDetails";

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

            // A general-info entity whose TransId is null is treated as absent, and
            // @TempGeneralInfoDetails is then left out of the call.
            if (objGeneralInfoDetails.TransId != null)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempGeneralInfoDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                param.SqlDbType = SqlDbType.Structured;
                sqlParams.Add(param);
            }

            // Payment and ledger lists are sent only when they hold at least one row. An empty
            // list means the procedure receives no table for that name rather than an empty one.
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = "@TempPaymentDetails";
                param.Value = UnitOfWork.ToDataTable<C10001_PaymentDetailsEntity>(lstPaymentDetails);  //Convert List to Datatable
                // Structured sends the converted table as a SQL Server table-valued parameter.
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

            #endregion
            DataSet Dset = _unitOfWork.ExecWithStoreProcedure(StrProcName, sqlParams.ToArray());

            // The status sits in the first cell of the second result table, and the value returned
            // sits in the first cell of the first table. For example, tables ["42"] and
            // ["Success"] give "42". Any other status, or a DataSet with no tables, gives "Faild".
            if(Dset.Tables.Count > 0)
            {
                if ((Convert.ToString(Dset.Tables[1].Rows[0][0])=="Success"))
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
        /// Loads a saved contra voucher by action, type, series, number and date, with no company
        /// or user, and returns the procedure's DataSet as is.
        /// </summary>
        public DataSet RetriveData(
              string Action,
            string TransType,
            string VSeries,
            int VNumber,
            DateTime InDate)
        {
            string StrProcName = "IURD_SP_ContraDetails";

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

        public DataSet GetFormLoadContraDetails(string RoleId, string UserId, string TransType)
        {
            string StrProcName = "IURD_SP_ContraDetails";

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
