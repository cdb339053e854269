/*
 * Handles share-dividend vouchers by calling stored procedures through a shared unit of work.
 * GetFormLoadSharesDividend returns the form's load data. InsertData sends the scalar voucher
 * fields to IURD_SP_ShareDividendDetails, along with the dividend header, dividend rows, dividend
 * table rows and ledger rows as table-valued parameters, and reduces the reply to a status string.
 * RetriveData calls the same procedure with only the action and the voucher key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;
using System.Data.OleDb;
using Entities;
namespace Services
{
    public class CSharesDividendServiceDetails : ISharesDividendServiceDetails
    {
        /// <summary>
        /// Borrowed from the static UnitOfWorkOBJ._unitOfWork when the constructor runs, and every
        /// call in this class goes through it.
        /// </summary>
        UnitOfWork _unitOfWork;

        public CSharesDividendServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Passes the five lookup values by name to sp_GetFormLoadSahreDivedend and returns its
        /// DataSet as is.
        /// </summary>
        public DataSet GetFormLoadSharesDividend(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadSahreDivedend";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
        /// <summary>
        /// Seven scalars always go out, then up to six table-valued parameters, so 7 to 13 in all.
        /// For instance, a voucher with general info and a dividend header but every list empty
        /// sends 9.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C130001_SharesDividendGeneralDetailsEntity objSharesDividendGeneralDetails, List<C130001_ShareDividendDetailsEntity> lstShareDividendDetails, List<C130001_ShareDividendTableDetailsEntity> lstShareDividendTableDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {

            string SQuery = "IURD_SP_ShareDividendDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Obj_Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
            
            Obj_Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
          
            if (objGeneralInfoDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempGeneralInfoDetails";
                Param.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // The two single-record sections are skipped when null, while the four lists below are
            // gated on Count and so must be non-null.
            if (objSharesDividendGeneralDetails != null)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempSharesDividendGeneralDetails";
                Param.Value = UnitOfWork.ToDataTable(objSharesDividendGeneralDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // ToDataTable's output is sent with SqlDbType.Structured, as a table-valued parameter.
            // An empty list is left out instead of being sent as an empty table.
            if (lstShareDividendDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempShareDividendDetails";
                Param.Value = UnitOfWork.ToDataTable(lstShareDividendDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstShareDividendTableDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempShareDividendTableDetails";
                Param.Value = UnitOfWork.ToDataTable(lstShareDividendTableDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // Ledger rows come in two forms, account-ledger rows and general ledger rows; each has
            // its own parameter and is sent only when it has rows.
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempAccountLedgerDetails";
                Param.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = "@TempLedgerDetails";
                Param.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                Param.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param);
            }
            // Success is read from the first cell of the second returned table, not inferred from
            // row counts or the absence of an exception.
            DataSet Ds = _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
            if (Ds.Tables.Count > 0)
            {
                if (Convert.ToString(Ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Returns the cell's own text, which here is exactly "Success"; any other
                    // value, DBNull included, falls through to "Faild".
                    return Convert.ToString(Ds.Tables[1].Rows[0][0]);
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
        /// Uses the same procedure as InsertData, called with only Action, TransType, VSeries and
        /// VNumber; the caller reads whatever tables come back.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SQuery = "IURD_SP_ShareDividendDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
      
    }
}
