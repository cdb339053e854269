/*
 * Wraps the student opening balance procedures. One call loads form data, and InsertData sends a
 * voucher's header fields plus optional general info and fee rows. RetriveData fetches a saved
 * voucher. Insert and retrieve share one procedure and are told apart by @Action. All calls go
 * through the unit of work taken from UnitOfWorkOBJ in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using DataModel.UnitOfWork;
using System.Data;
using System.Data.SqlClient;
namespace Services
{
   public class StudentOpeningBalance : IStudentOpeningBalance
    {
        /// <summary>
        /// Captured once at construction from UnitOfWorkOBJ and used by every call in this class.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public StudentOpeningBalance()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Date travels as a string, not a DateTime, so its text is handed to the procedure
        /// unchanged.
        /// </summary>
        public DataSet GetFormLoadStudentOpeningBalance(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            var sp = "sp_GetFormLoadStudentOpeningBalance";
            var param = new List<object>();
            param.Add(new SqlParameter("@SubModlueId", SubModlueId));
            param.Add(new SqlParameter("@RoleId", RoleId));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }

        /// <summary>
        /// Returns "Success" when the first cell of result set 1 equals that word exactly, and
        /// "Faild" otherwise. The fee rows must be a non-null list because their Count is read.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<StudentRegistrationFeesInfoentity> objStudentRegistrationFeesInfoe)
        {
            var sp = "IURD_SP_StudentOpeningBalance";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            if (objGeneralInfoDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempGeneralInfoDetails";
                para.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable(objGeneralInfoDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            // An empty fee list adds no table parameter, so the procedure is called without any
            // fee rows parameter.
            if (objStudentRegistrationFeesInfoe.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempStudentRegistrationFeesInfo";
                para.Value = DataModel.UnitOfWork.UnitOfWork.ToDataTable(objStudentRegistrationFeesInfoe);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }

            var ds = _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());

            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // The value returned is the status cell itself, so a successful call yields
                    // "Success" and nothing from result set 0.
                    return Convert.ToString(ds.Tables[1].Rows[0][0]);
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
        /// Only Action and the voucher key fields are sent, and the raw DataSet comes back for the
        /// caller to read.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            var sp = "IURD_SP_StudentOpeningBalance";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }
    }
}
