/*
 * Imports membership records in bulk. InsertImportData sends eight scalar fields and a DataTable
 * built by the caller to IURD_SP_ImportMemberShipDetails through the shared unit of work, then
 * reduces the returned result sets to a string.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace Services
{
    public class CMemberShipServiceDetails : IMemberShipServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CMemberShipServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string InsertImportData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
            string UpdateCommment, string UserId,string PostAccount, DataTable dtImportData)
        {
            string StoreProc = "IURD_SP_ImportMemberShipDetails";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));
            Params.Add(new SqlParameter("@CompanyId", CompanyId));
            Params.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Params.Add(new SqlParameter("@UserId", UserId));
            Params.Add(new SqlParameter("@PostAccount", PostAccount));

            // The DataTable is passed without conversion, so its columns must already fit the
            // procedure's table type. An empty table sends no import parameter, and a null table
            // throws at Rows.
            if (dtImportData.Rows.Count > 0)
            {
                SqlParameter objSqlParameter1 = new SqlParameter();
                objSqlParameter1.ParameterName = "@TempImportMemberShipDetails";
                objSqlParameter1.Value = dtImportData;
                objSqlParameter1.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter1);
            }

            var Result = _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
            if (Result.Tables.Count > 0)
            {
                // A "Success" status in the second result set returns the first cell of the first
                // result set. Any other status returns "Faild".
                if (Convert.ToString(Result.Tables[1].Rows[0][0]) == "Success")
                { return Convert.ToString(Result.Tables[0].Rows[0][0]); }
                else
                { return "Faild"; }

            }
            else
            {
                return "Faild";
            }
        }
    }
}
