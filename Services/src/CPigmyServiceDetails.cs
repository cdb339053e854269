/*
 * Fetches a pigmy form's load data by running sp_GetFormLoadPigmy through the unit of work held in
 * the static UnitOfWorkOBJ._unitOfWork, and returns the procedure's DataSet unchanged.
 */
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
    public class CPigmyServiceDetails : IPigmyServiceDetails
    {
        UnitOfWork _unitOfWork;

        public CPigmyServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public DataSet GetFormLoadPigmy(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string SQuery = "sp_GetFormLoadPigmy";
            List<object> Obj_Parameter = new List<object>();
            Obj_Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Obj_Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Obj_Parameter.Add(new SqlParameter("@UserId", UserId));
            Obj_Parameter.Add(new SqlParameter("@TransType", TransType));
            // Date goes to the procedure as a string, so no date parsing or checking happens here.
            Obj_Parameter.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(SQuery, Obj_Parameter.ToArray());
        }
    }
}
