/*
 * Calls the stored procedure IURD_SP_AssigExecutives through ExecWithStoreProcedure on the unit of
 * work taken from UnitOfWorkOBJ, and each method sends a different set of parameters. InsertData
 * sends eight scalar values plus up to three table-valued parameters built by
 * UnitOfWork.ToDataTable, then reduces the returned data set to a single string. The other two
 * methods hand the raw DataSet back to the caller.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

namespace Services
{
    public class CAssignExecutivesServiceDetails : IAssignExecutivesServiceDetails
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor, and every procedure call in this class runs
        /// through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public CAssignExecutivesServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, DateTime InDate,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            List<C13001_AssignAccountToCustomerEntity> lstAssignAccountToCustomer, List<C10001_AssignAUOMEntity> lstAssignAUOM)
        {
            string spName = "IURD_SP_AssigExecutives";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@Action", Action));
            Var_list.Add(new SqlParameter("@TransType", TransType));
            Var_list.Add(new SqlParameter("@VSeries", VSeries));
            Var_list.Add(new SqlParameter("@VNumber", VNumber));
            Var_list.Add(new SqlParameter("@CompanyId", CompanyId));
            Var_list.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Var_list.Add(new SqlParameter("@UserId", UserId));
            Var_list.Add(new SqlParameter("@InDate", InDate));

            // objGeneralInfoDetails and both lists must be non-null, because each is read without
            // a check. A null TransId or an empty list leaves its parameter out, so 8 to 11
            // parameters are sent: 11 when TransId is set and both lists have rows, 9 when only
            // one list has rows.
            if (objGeneralInfoDetails.TransId != null)
            {
                var objInfoDetails = new SqlParameter();
                objInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                objInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured marks the DataTable as a table-valued parameter, so its columns must
                // line up with the table type the procedure declares.
                objInfoDetails.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objInfoDetails);
            }
            if (lstAssignAccountToCustomer.Count > 0)
            {
                var objAssignAccountToCustomer = new SqlParameter();
                objAssignAccountToCustomer.ParameterName = "@TempAssignAccountToCustomer";
                objAssignAccountToCustomer.Value = UnitOfWork.ToDataTable(lstAssignAccountToCustomer);
                objAssignAccountToCustomer.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objAssignAccountToCustomer);
            }
            if (lstAssignAUOM.Count > 0)
            {
                var objAssignAUOM = new SqlParameter();
                objAssignAUOM.ParameterName = "@TempAssignAUOM";
                objAssignAUOM.Value = UnitOfWork.ToDataTable(lstAssignAUOM);
                objAssignAUOM.SqlDbType = SqlDbType.Structured;
                Var_list.Add(objAssignAUOM);
            }
            DataSet result = _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());

            // Two result sets are expected. The first cell of table 1 is a status, and only the
            // text "Success" there makes the first cell of table 0 the return value. Any other
            // status, or no tables at all, gives "Faild".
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
        /// Sends Action, the key fields and InDate, and leaves reading the returned tables to the
        /// caller.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, DateTime InDate)
        {
            string spName = "IURD_SP_AssigExecutives";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@Action", Action));
            Var_list.Add(new SqlParameter("@TransType", TransType));
            Var_list.Add(new SqlParameter("@VSeries", VSeries));
            Var_list.Add(new SqlParameter("@VNumber", VNumber));
            Var_list.Add(new SqlParameter("@InDate", InDate));

            return _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());
        }
        public DataSet GetFormLoadContraDetails(string RoleId, string UserId, string TransType)
        {
            string spName = "IURD_SP_AssigExecutives";

            List<object> Var_list = new List<object>();
            Var_list.Add(new SqlParameter("@RoleId", RoleId));
            Var_list.Add(new SqlParameter("@UserId", UserId));
            Var_list.Add(new SqlParameter("@TransType", TransType));

            return _unitOfWork.ExecWithStoreProcedure(spName, Var_list.ToArray());
        }
    }
}
