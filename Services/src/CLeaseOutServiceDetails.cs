/*
 * Saves and reads three kinds of asset transactions (lease out, lease in and depreciation), each
 * through its own stored procedure, and runs one query for lease-out form data. Every insert
 * method follows one pattern. It sends seven scalar values as plain parameters and each supplied
 * object or non-empty list as a table-valued parameter. It runs the procedure once through the
 * shared unit of work, then reads a status from the second result table and a value from the
 * first. Each retrieve method sends just the four key values to the same procedure as its insert
 * and returns the raw DataSet.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
    /// <summary>
    /// It has no state besides the unit of work, and its methods do not depend on one another, so
    /// they can be called in any order.
    /// </summary>
    public class CLeaseOutServiceDetails: ILeaseOutServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CLeaseOutServiceDetails()
        {
            // The static UnitOfWorkOBJ._unitOfWork is shared, not owned. This service uses
            // whatever object that member holds when the constructor runs.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        //LEASE OUT
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
             C13001_LeaseOutDetailsEntity objLeaseOutDetails,
               List<C13001_LeaseOutAssetDetailsEntity> lstLeaseOutAssetDetails,
               List<C13001_LeaseOutStatusEntity> lstLeaseOutStatus,
               List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails,
               List<C13001_ScrollDetailsEntity> lstScrollDetails
        )
        {
            // Unlike the asset insert, this sends no ManuallyVNumber. Its tables are general info,
            // lease-out details, lease-out assets, lease-out status, asset series and scroll
            // details.
            string Proc = "IURD_SP_LeaseOutDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            ProcParamList.Add(new SqlParameter("@CompanyId", CompanyId));
            ProcParamList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            ProcParamList.Add(new SqlParameter("@UserId", UserId));


            // Single objects are skipped when null and lists when empty. SQL Server reads an
            // omitted table-valued parameter as an empty table, so the procedure sees no rows in
            // both cases.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempGeneralInfoDetails";
                tvp.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (objLeaseOutDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLeaseOutDetails";
                tvp.Value = UnitOfWork.ToDataTable(objLeaseOutDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // Lists are tested only through Count, so each list argument must be a non-null
            // instance, even when empty.
            if (lstLeaseOutAssetDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLeaseOutAssetDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstLeaseOutAssetDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstLeaseOutStatus.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLeaseOutStatus";
                tvp.Value = UnitOfWork.ToDataTable(lstLeaseOutStatus);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssetSeriesDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetSeriesDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetSeriesDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempScrollDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // All tables go in one call, so the procedure gets the whole lease-out transaction at
            // once.
            DataSet dataSet = _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamList.ToArray());
            if (dataSet.Tables.Count > 0)
            {
                // Table 1 holds the status and table 0 the returned value. For example, tables
                // {LO-5} and {Success} return LO-5. Any other status, including an empty string
                // from a DBNull cell or a different letter case, returns Faild.
                if (Convert.ToString(dataSet.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(dataSet.Tables[0].Rows[0][0]);
                }
                else
                {
                    // Failure comes back as this fixed string rather than an exception. An empty
                    // DataSet produces the same string two lines below.
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }
        /// <summary>
        /// The procedure is the same as the lease-out insert, but only the four key values are
        /// sent. The result is returned unchecked, with however many tables the procedure produces.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_LeaseOutDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamData: ProcParamList.ToArray());
        }
        /// <summary>
        /// Fetches the data for the lease-out form, filtered by role, user, transaction type and a
        /// date.
        /// </summary>
        public DataSet GetFormLeaseOut(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string Proc = "sp_GetFormLeaseOut";
            List<object> ProcParamList = new List<object>();
            // SubModlueId is an int, yet it is sent under the name @Action, so the procedure reads
            // the sub-module id from its @Action parameter.
            ProcParamList.Add(new SqlParameter("@Action", SubModlueId));
            ProcParamList.Add(new SqlParameter("@RoleId", RoleId));
            ProcParamList.Add(new SqlParameter("@UserId", UserId));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            // Date goes to the procedure as a string with no parsing or formatting here, so its
            // format is whatever the caller passes and must be one the procedure can read.
            ProcParamList.Add(new SqlParameter("@Date", Date));
            // No result check is made; the DataSet goes straight back to the caller.
            return _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamData: ProcParamList.ToArray());
        }


        //LEASE IN
        public string InsertLeaseInData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                List<C13001_LeaseInAssetDetailsEntity> lstLeaseInAssetDetails,
                List<C13001_LeaseOutStatusEntity> lstLeaseOutStatus,
                List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails,
                List<C13001_ScrollDetailsEntity> lstScrollDetails,
                TransSummeryDetailEntity objTransSummeryDetails
        )
        {
            // Unlike the lease-out insert, this has no lease-specific general-details object. It
            // sends the lease-in asset list, the same lease-out status table, asset series, scroll
            // details and a transaction summary.
            string Proc = "IURD_SP_LeaseInDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            ProcParamList.Add(new SqlParameter("@CompanyId", CompanyId));
            ProcParamList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            ProcParamList.Add(new SqlParameter("@UserId", UserId));

            if (objGeneralInfoDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempGeneralInfoDetails";
                tvp.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstLeaseInAssetDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLeaseInAssetDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstLeaseInAssetDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // The list type is C13001_LeaseOutStatusEntity and the parameter name is
            // @TempLeaseOutStatus, the same pairing as in the lease-out insert, so both procedures
            // receive status rows of the same shape.
            if (lstLeaseOutStatus.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLeaseOutStatus";
                tvp.Value = UnitOfWork.ToDataTable(lstLeaseOutStatus);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssetSeriesDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetSeriesDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetSeriesDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempScrollDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // The summary object is skipped when null, following the same rule as the general-info
            // object above.
            if (objTransSummeryDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempTransSummeryDetails";
                tvp.Value = UnitOfWork.ToDataTable(objTransSummeryDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // One call writes the whole lease-in transaction. The reply below is read with the
            // same two-table convention as the lease-out insert.
            DataSet dataSet = _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamList.ToArray());
            if (dataSet.Tables.Count > 0)
            {
                // The status must equal Success exactly. Otherwise the method returns Faild, and
                // only on Success is the first cell of table 0 returned.
                if (Convert.ToString(dataSet.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(dataSet.Tables[0].Rows[0][0]);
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
        /// The lease-in counterpart of RetriveData: only the four key values go to
        /// IURD_SP_LeaseInDetails, and the DataSet is returned as is.
        /// </summary>
        public DataSet RetriveLeaseInData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_LeaseInDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamData: ProcParamList.ToArray());
        }


        //DepreciationDetails
        public string InsertDepreciation(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_DepreciationGeneralDetailsEntity objDepreciationGeneralDetails,
            List<C13001_DepreciationDetailsEntity> lstDepreciationDetails,
            List<C13001_DepreciationSerislNoDetailsEntity> lstDepreciationSerislNoDetails
        )
        {
            // The depreciation insert sends up to four tables: general info, depreciation general
            // details, depreciation rows and per-serial-number rows. The other lists and objects
            // used by the lease methods are not part of this call.
            string Proc = "IURD_SP_DepreciationDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            ProcParamList.Add(new SqlParameter("@CompanyId", CompanyId));
            ProcParamList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            ProcParamList.Add(new SqlParameter("@UserId", UserId));
            if (objGeneralInfoDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempGeneralInfoDetails";
                tvp.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // A null general-details object leaves out @TempDepreciationGeneralDetails entirely,
            // not just its rows.
            if (objDepreciationGeneralDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempDepreciationGeneralDetails";
                tvp.Value = UnitOfWork.ToDataTable(objDepreciationGeneralDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstDepreciationDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempDepreciationDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstDepreciationDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // This list is tested only through Count, so it must be a non-null instance even when
            // there are no serial-number rows.
            if (lstDepreciationSerislNoDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempDepreciationSerislNoDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstDepreciationSerislNoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // A single call carries all depreciation tables, so header, rows and serial numbers
            // reach the procedure together.
            DataSet dataSet = _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamList.ToArray());
            if (dataSet.Tables.Count > 0)
            {
                // As in the other inserts, table 1 carries the status and table 0 the value
                // returned. For example, tables {D-3} and {Success} return D-3, and any other
                // status returns Faild.
                if (Convert.ToString(dataSet.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(dataSet.Tables[0].Rows[0][0]);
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
        /// Reads a depreciation transaction back by its four key values from the same procedure the
        /// insert uses.
        /// </summary>
        public DataSet RetriveDepreciationData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_DepreciationDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            // The DataSet is passed back unchecked, so callers must handle any number of tables,
            // including none.
            return _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamData: ProcParamList.ToArray());
        }
    }
}
