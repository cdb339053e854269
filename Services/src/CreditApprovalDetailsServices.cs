/*
 * Records and retrieves credit approvals through IURD_SP_CreditApprovalDetails using the shared
 * unit of work. InsertData sends the voucher's scalar fields, plus the general-info record and the
 * approval rows as table-valued parameters, and turns the reply into a string. RetriveData reruns
 * the procedure with only the action and the voucher key.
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
    public class CreditApprovalDetailsServices : ICreditApprovalDetailsServices
    {
        UnitOfWork _unitOfWork;

        public CreditApprovalDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Takes no ManuallyVNumber and sends exactly 7 scalars plus at most two table-valued
        /// parameters.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_CreditApprovalDetailsEntity> objCreditApprovalDetails)
        {
            string SQuery = "IURD_SP_CreditApprovalDetails";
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
            // The approval list is checked for null, not for Count, so an empty list still
            // produces a parameter.
            if (objCreditApprovalDetails != null)
            {
                SqlParameter Param1 = new SqlParameter();
                Param1.ParameterName = "@TempCreditApprovalDetails";
                Param1.Value = UnitOfWork.ToDataTable(objCreditApprovalDetails);
                Param1.SqlDbType = SqlDbType.Structured;
                Obj_Parameter.Add(Param1);
            }
            DataSet Ds = _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
            // The second table and its first row must exist before table 1, row 0 is read;
            // otherwise "Faild" is returned.
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
            {
                // The status check reads table 1, row 0. On success, however, the returned value
                // comes from table 0, row 0, so callers get whatever the procedure puts first
                // rather than the word "Success".
                if (Convert.ToString(Ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(Ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    // Any status other than an exact "Success" gives "Faild", whatever the first
                    // table holds.
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Uses the same procedure as InsertData with only the action and the voucher key, and
        /// returns the DataSet unread.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string SQuery = "IURD_SP_CreditApprovalDetails";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@Action", Action));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            Obj_Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Obj_Parameter.Add(new SqlParameter("@VNumber", VNumber));         
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
    }
}
